/*
 * On any 2D collision, drops the most recently finished line.
 */
using UnityEngine;

public class LineLimiter : MonoBehaviour
{

    private void OnCollisionEnter2D(Collision2D other)
    {
        Debug.Log("this");
        LineCreater.Instance.DropLine();
    }




}
