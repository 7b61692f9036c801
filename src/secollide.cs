/*
 * Sets three lives under "vite". On hitting an object named exactly "ostacolo", it destroys it,
 * takes a life, updates the label and plays the sound and animation. Update loads the "mortogara"
 * scene when the lives reach zero.
 */
using UnityEngine;

public class secollide : MonoBehaviour
{

    public float vite;
    public TextMesh testovite;
    public AudioSource MusicSource;
    public GameObject vecchio;
    private Animator anim;


    // Start is called before the first frame update
    void Start()
    {

        vite = 3;
        PlayerPrefs.SetFloat("vite", vite);
        testovite.text = "VITE = " + vite;
        anim = vecchio.GetComponent<Animator>();


    }

    // Update is called once per frame
    void Update()
    {

        vite = PlayerPrefs.GetFloat("vite", vite);
        if (vite == 0)
        {
            Application.LoadLevel("mortogara");
        }

    }
    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.name == "ostacolo")
        {
            // The obstacle is removed on the first contact, so it cannot start another collision
            // and cost a second life.
            Destroy(col.gameObject);
            vite = PlayerPrefs.GetFloat("vite", vite);
            vite = vite - 1;
            PlayerPrefs.SetFloat("vite", vite);
            testovite.text = "VITE = " + vite;
            MusicSource.Play();
            anim.Play("sulemani");
        }



    }
}
