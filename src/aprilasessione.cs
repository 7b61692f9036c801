/*
 * Clicking this object replaces the current scene with "blackhole_beta".
 */
using UnityEngine;
public class aprilasessione : MonoBehaviour {
	
	void OnMouseDown () {
		Application.LoadLevel("blackhole_beta");
	}
}
