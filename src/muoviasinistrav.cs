/*
 * Each click shifts vecchio left by three times the frame time, about 0.05 units.
 */
using UnityEngine;

public class muoviasinistrav : MonoBehaviour {
	public GameObject vecchio;
	void OnMouseDown () {
		vecchio.transform.Translate(transform.right * -3f * Time.deltaTime);
       
	}
}
