/*
 * Runs the same per-frame speed ramp as the other scrolling scripts. It also publishes the current
 * value under the PlayerPrefs key "i", so the obstacle spawners move their clones at the matching
 * rate. It loads the "vittoria" scene once the value passes 10.
 */
using UnityEngine;

public class Muoviasinistra : MonoBehaviour
{
    public GameObject veicolo;
    public float i;
    public TextMesh testo;
    public TextMesh scrittarecord;
    public float record;
    public GameObject veicololento;
    public GameObject moto;
    public GameObject camera;


    // Start is called before the first frame update
    void Start()
    {
        i = 1;
        record = 1;
     record = PlayerPrefs.GetFloat("record", record);


        scrittarecord.text = "Top Speed =" + record + "Km/h";

    }

    // Update is called once per frame
    void Update()
    {

        veicolo.transform.Translate(transform.right * -3*i * Time.deltaTime);
        i = i + 0.005f;


        // Spownaoggetto and Spownaoggetto1 read this key every frame to move their newest clone.
        PlayerPrefs.SetFloat("i", i);
        

        Debug.Log("i vale " + i);
        testo.text = "Speed = " + i + "Km/h ";


        if (i > record) 
        {
            record = i;
            PlayerPrefs.SetFloat("record", record);
            scrittarecord.text = "Top Speed =" + record + "Km/h";
        }
        if (i > 4 && i < 5)
        {
            camera.transform.Translate(transform.forward * -2 * Time.deltaTime);
            camera.transform.Translate(transform.right * 2 * Time.deltaTime);
        }
        	// Starting at 1 and adding 0.005 per frame, this is reached after about 1800 frames,
        	// roughly 30 s at 60 fps.
        	if (i > 10)
						{
Application.LoadLevel("vittoria");				
						}
    }

}
