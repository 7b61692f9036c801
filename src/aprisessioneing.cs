/*
 * Clicking this object replaces the current scene with "blackholeingegnere".
 */
using UnityEngine;
public class aprisessioneing : MonoBehaviour {
	void OnMouseDown () {
		Application.LoadLevel("blackholeingegnere");
	}
}
