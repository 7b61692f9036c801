using UnityEngine;

public class clickmouse : MonoBehaviour {
	public AudioSource MusicSource1;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// anyKeyDown also fires for mouse and touch presses, and Play restarts the clip if it is
		// already playing.
		if (Input.anyKeyDown) {
        MusicSource1.Play();
		}
	}
}
