/*
 * Clicking this object's collider loads the "menulivelli" scene through Application.LoadLevel.
 */
using UnityEngine;

public class tasto_tornamenu : MonoBehaviour
{
      void OnMouseDown()
      {

        Application.LoadLevel("menulivelli");

      }
}
