/*
 * Spawns obstacles on the same 211-frame countdown as Spownaoggetto. It picks the spawn x from the
 * published speed: 15 below 20 and 40 above 20. The newest clone is moved each frame at that same
 * speed.
 */
using UnityEngine;

public class Spownaoggetto1 : MonoBehaviour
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
        p = p - 1;
        Debug.Log("p vale " + p);
        // The i tested here is the value read at the end of the previous frame.
        if (p < 10 && i < 20)
        {

            clone = Instantiate(ostacolo, transform.position, transform.rotation);


            clone.transform.position = new Vector3(Random.Range(15, 15), Random.Range(-136, -136), Random.Range(461, 461));
            p = 220;


        }

        if (p < 10 && i > 20)
        {

            clone = Instantiate(ostacolo, transform.position, transform.rotation);


            clone.transform.position = new Vector3(Random.Range(40, 40), Random.Range(-136, -136), Random.Range(461, 461));
            p = 220;


        }

        	// Refreshes the speed from the key that the scrolling script writes, for both the
        	// movement below and the next frame's spawn choice.
        	i = PlayerPrefs.GetFloat("i", i);
		clone.transform.Translate(transform.right * -3*i * Time.deltaTime);
    }
}
