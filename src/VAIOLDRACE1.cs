/*
 * Clicking this object's collider loads the "tutorialoldrace" scene through Application.LoadLevel.
 */
using UnityEngine;

public class VAIOLDRACE1 : MonoBehaviour
{
      void OnMouseDown()
      {

        Application.LoadLevel("tutorialoldrace");

      }
}
