/*
 * A click spawns a copy of suono at this object's position and rotation, then hides ostacolo.
 */
using UnityEngine;

public class eliminostacolo : MonoBehaviour {
	public GameObject ostacolo;
	public GameObject suono;
	public GameObject clone;
	void OnMouseDown () {
	clone = Instantiate(suono, transform.position, transform.rotation);
	ostacolo.SetActive (false);
	}
}
