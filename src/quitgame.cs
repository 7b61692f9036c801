/*
 * Clicking closes the built application; inside the editor the call is ignored.
 */
using UnityEngine;

public class quitgame : MonoBehaviour
{
    private void OnMouseDown()
    {
         Application.Quit();

    }
}
