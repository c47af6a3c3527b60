/*
 * Turns touch input into drawn lines. A beginning touch spawns a numbered line from the prefab,
 * each frame then feeds it the pointer's world position, and the ending touch stores it as the
 * last line. The static Instance lets other scripts call DropLine, which destroys that last line
 * unless the game is paused, over or parking is complete.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class LineCreater : MonoBehaviour
{
    public GameObject linePrefabe;
    private Line ActiveLine;
    static public Line LastLine = null;
    public static LineCreater Instance;
    static int counter = 0;



    void Awake()
    {
        Instance = this;
    }

    void Start()
    {
      
    }

    void Update()
    {

     
        if (EventSystem.current.currentSelectedGameObject != null)
        {
            //check if the UI element selected
            return;
        }
        if (Input.touchCount > 0)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Began)
            {
                // New lines spawn only when the current EventSystem object's tag is neither
                // "romove" nor "pause".
                if (EventSystem.current.tag != "romove" && EventSystem.current.tag!="pause")
                {
                    GameObject newLine = Instantiate(linePrefabe);
                    newLine.name = "Line" + counter;
                    counter++;
                    ActiveLine = newLine.GetComponent<Line>();
                }
            }
        }
        if (Input.touchCount > 0)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Ended)
            {


                // Once LastLine holds the finished stroke, ActiveLine is cleared, so later frames
                // stop extending it.
                LastLine = ActiveLine;
                ActiveLine = null;
            }
        }
        if (ActiveLine != null)
        {
            // The screen position becomes a world point, and its z is dropped by the Vector2
            // conversion.
            Vector2 mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            ActiveLine.UpdateLine(mousePosition);
        }

    }
   

    public void DropLine()
    {
        if (Constants.isGamePause || Constants.isGameOver || Constants.isParkingComplete )
            return;

        if (LastLine == null)
            return;

        Destroy(LastLine.gameObject);
    }

}
