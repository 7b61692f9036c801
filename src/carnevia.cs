using UnityEngine;

public class carnevia : MonoBehaviour {
	public float contatore;
	public GameObject carnee;
	// Use this for initialization
	void Start () {
		contatore = 180f;
	}
	
	// Update is called once per frame
	void Update () {
		// A frame counter: from 180 it falls below 1 after 180 frames, and then the meat is
		// hidden.
		contatore = contatore - 1;
		if (contatore < 1){
			carnee.SetActive(false);
		}
	}
}
