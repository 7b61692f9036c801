/*
 * Clicking this object switches to the "life" scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class lifeextra : MonoBehaviour {
	void OnMouseDown () {
		Application.LoadLevel("life");
	}
}
