/*
 * A click saves accessory choice 2 under "c", which Generale reads every frame.
 */
using UnityEngine;

public class cresta : MonoBehaviour {
	public float c;
	void OnMouseDown () {
		c = 2;
		PlayerPrefs.SetFloat("c",c);
	}
	
}
