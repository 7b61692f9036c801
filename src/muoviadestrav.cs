/*
 * Each click shifts vecchio right by three times the frame time, about 0.05 units.
 */
using UnityEngine;

public class muoviadestrav : MonoBehaviour {
public GameObject vecchio;
	void OnMouseDown () {
       vecchio.transform.Translate(transform.right * 3 * Time.deltaTime);
	}
}
