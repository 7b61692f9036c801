/*
 * A click saves level 2 under "livello" and then loads the "attesagara" scene.
 */
using UnityEngine;

public class setlivello2 : MonoBehaviour {
	public float livello;
	void OnMouseDown () {
		livello = 2;
		PlayerPrefs.SetFloat("livello",livello);
		Application.LoadLevel("attesagara");
	}
}
