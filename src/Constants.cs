// The game's state that DropLine reads; all false at start.
public static class Constants
{
    public static bool isGamePause;
    public static bool isGameOver;
    public static bool isParkingComplete;
}
