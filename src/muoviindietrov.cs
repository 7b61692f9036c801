/*
 * Each click shifts vecchio backward by three times the frame time, about 0.05 units.
 */
using UnityEngine;

public class muoviindietrov : MonoBehaviour {
	public GameObject vecchio;
	void OnMouseDown () {
        vecchio.transform.Translate(transform.forward * -3f * Time.deltaTime);
	}
}
