/*
 * Clicking this object's collider loads the "multiplayer" scene by name.
 */
using UnityEngine;

public class vaimultiplayer : MonoBehaviour
{
    private void OnMouseDown()
    {
        Application.LoadLevel("multiplayer");


    }
}
