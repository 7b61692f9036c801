/*
 * Clicking this object's collider loads the "Salvadallasfera" scene through Application.LoadLevel.
 */
using UnityEngine;

public class VAIOLDRUN : MonoBehaviour
{
      void OnMouseDown()
      {
        Application.LoadLevel("Salvadallasfera");

      }
}
