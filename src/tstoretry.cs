/*
 * Clicking this object's collider loads the "attesagara" scene through Application.LoadLevel.
 */
using UnityEngine;

public class tstoretry : MonoBehaviour
{
      void OnMouseDown()
      {

        Application.LoadLevel("attesagara");

      }
}
