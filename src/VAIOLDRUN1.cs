/*
 * Clicking this object's collider loads the "tutorialgomma" scene through Application.LoadLevel.
 */
using UnityEngine;

public class VAIOLDRUN1 : MonoBehaviour
{
      void OnMouseDown()
      {
        Application.LoadLevel("tutorialgomma");

      }
}
