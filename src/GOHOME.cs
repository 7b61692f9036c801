/*
 * Clicking this object's collider loads the "STARTGAME" scene by name.
 */
using UnityEngine;

public class GOHOME : MonoBehaviour
{

    private void OnMouseDown()
    {
        Application.LoadLevel("STARTGAME");


    }
}
