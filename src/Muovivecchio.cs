/*
 * Each click moves this object left by three times the frame time, about 0.05 units at 60 fps.
 */
using UnityEngine;

public class Muovivecchio : MonoBehaviour {
	
	void OnMouseDown () {
        transform.Translate(transform.right * -3f * Time.deltaTime);
	}
	
}
