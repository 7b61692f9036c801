using UnityEngine;

public class contoallarovesciaevia : MonoBehaviour {
	public float w;
	// Use this for initialization
	void Start () {
	
		w = 200f;
	}
	
	// Update is called once per frame
	void Update () {
		// Counts frames, not seconds: from 200 it drops below 10 after 191 frames.
		w = w - 1;
		if (w < 10f){
			Application.LoadLevel("STARTGAME");
		}
	}
}
