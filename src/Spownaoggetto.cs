/*
 * Counts down once per frame and, below 10, clones the obstacle at a fixed point. Each frame it
 * moves the newest clone at the speed that the scrolling script publishes under "i".
 */
using UnityEngine;

public class Spownaoggetto : MonoBehaviour
{
    public GameObject ostacolo;
    public GameObject clone;

    public GameObject mappa;



    public float i;


    double p;

    // Start is called before the first frame update
    void Start()
    {
        p = 220;
        i = 1;
    }

    // Update is called once per frame
    void Update()
    {
        // The countdown is frame-based: going from 220 down to 9 means a new clone about every 211
        // frames, about 3.5 s at 60 fps.
        p = p - 1;
        Debug.Log("p vale " + p);
        if (p < 10)
        {

            clone = Instantiate(ostacolo, transform.position, transform.rotation);


            // Each range has equal ends, so the spawn point is always (15, -136, 461).
            clone.transform.position = new Vector3(Random.Range(15, 15), Random.Range(-136, -136), Random.Range(461, 461));
            p = 220;


        }

        	i = PlayerPrefs.GetFloat("i", i);
		// Only the most recent clone is moved; earlier clones stay where they were.
		clone.transform.Translate(transform.right * -3*i * Time.deltaTime);
    }
}
