/*
 * Counts a frame timer down from 2000 and, when it drops below 10, spawns a copy of montagna at a
 * random x between d and a. Every frame it slides the newest copy sideways.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class spownasfondo : MonoBehaviour
{
        public GameObject montagna;
        public GameObject clone;
        public float i;
        double w;

	// Use this for initialization
	void Start ()
        {
		w = 2000;
                i = 1f;
    	}

        public float d;
        public float a;
	
	// Update is called once per frame
	void Update ()
        {
                // Counts frames, not seconds: starting at 2000, a spawn happens every 1991 frames.
                w = w - 1 ;
                Debug.Log("w vale " + w);
		if (w< 10){
                clone = Instantiate(montagna, transform.position, transform.rotation);
                clone.transform.position = new Vector3(Random.Range(d, a),Random.Range(-70, -70),Random.Range(345,345));
                w = 2000;
        }
                // The speed factor is read from the saved "i" preference, or kept unchanged when
                // none is stored.
                i = PlayerPrefs.GetFloat("i",i);
                clone.transform.Translate(transform.right * (-3.0f * i) * Time.deltaTime);
    }
}
