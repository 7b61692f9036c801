/*
 * Counts down four lives stored under the PlayerPrefs key "vite". Start resets the count and
 * Update loads the "mortogararun" scene once it reaches zero. Each hit by an object named "GOMMA"
 * pushes the vehicle, removes one life, refreshes the label and plays a sound and an animation.
 */
using UnityEngine;

public class Collideruota : MonoBehaviour
{
    public GameObject veicolo;

    public float vite;
    public TextMesh testovite;
    public AudioSource MusicSource;
    public GameObject vecchio;
    private Animator anim;


    // Start is called before the first frame update
    void Start()
    {

        vite = 4;
        // The value is stored at once because Update and the collision handler read the stored key
        // rather than the field.
        PlayerPrefs.SetFloat("vite", vite);
        testovite.text = "Life = " + vite;
        anim = vecchio.GetComponent<Animator>();


    }

    // Update is called once per frame
    void Update()
    {

        vite = PlayerPrefs.GetFloat("vite", vite);
        // Lives only drop in whole steps from four, so the exact comparison with zero is met.
        if (vite == 0)
        {
            Application.LoadLevel("mortogararun");
        }

    }
    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.name == "GOMMA")
        {
            // Pushes the vehicle along this object's right axis, scaled by the frame time: at 60
            // fps that is about 190 × 0.016 ≈ 3 units.
            veicolo.transform.Translate(transform.right * 190 * Time.deltaTime);
            vite = PlayerPrefs.GetFloat("vite", vite);
            vite = vite - 1;
            PlayerPrefs.SetFloat("vite", vite);
            testovite.text = "Life = " + vite;
            MusicSource.Play();
            anim.Play("sulemani");


        }



    }
}
