/*
 * A click saves accessory choice 1 under "c", which Generale reads every frame.
 */
using UnityEngine;

public class a_spina : MonoBehaviour {
	public float c;
	void OnMouseDown () {
		c = 1;
		PlayerPrefs.SetFloat("c",c);
	}
	
}
