/*
 * Each click shifts vecchio forward by three times the frame time, about 0.05 units.
 */
using UnityEngine;

public class muoviavanti : MonoBehaviour {
	public GameObject vecchio;
	void OnMouseDown () {
        vecchio.transform.Translate(transform.forward * 3 * Time.deltaTime);
	}
}
