/*
 * Scrolls a vehicle a little faster every frame and shows the growing value as its speed. It keeps
 * the best value under the PlayerPrefs key "record" and pans the camera while the value is between
 * 3 and 4. Once the value passes 30, it swaps the slow vehicle for the motorbike object.
 */
using UnityEngine;

public class Muoviadestra : MonoBehaviour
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
        // Reads the saved best; the 1 is used only when no record has been stored yet.
        record = PlayerPrefs.GetFloat("record", record);


        scrittarecord.text = "Velocita' Max =" + record + "Km/h";

    }

    // Update is called once per frame
    void Update()
    {

        // Movement per frame is 3 × i × deltaTime, so the scroll rate grows in step with i.
        veicolo.transform.Translate(transform.right * -3 * i * Time.deltaTime);
        // The step is added per frame, not per second, so the time to reach a value depends on
        // frame rate. Reaching 3 takes 400 frames, about 6.7 s at 60 fps.
        i = i + 0.005f;


        Debug.Log("i vale " + i);
        testo.text = "Velocita' = " + i + "Km/h ";


        if (i > record)
        {
            record = i;
            PlayerPrefs.SetFloat("record", record);
            scrittarecord.text = "Velocita' Max =" + record + "Km/h";
        }
        // This window lasts about 200 frames. At 60 fps the camera drifts roughly 13 units along
        // each of its two axes.
        if (i > 3 && i < 4)
        {
            camera.transform.Translate(transform.forward * -4 * Time.deltaTime);
            camera.transform.Translate(transform.right * 4 * Time.deltaTime);
        }
        if (i > 30 && i < 31)
        {
            veicololento.SetActive(false);
            moto.SetActive(true);
        }
    }

}
