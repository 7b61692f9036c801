/*
 * Works like secollide, but keeps whatever life count is already stored instead of resetting it.
 * It matches "ostacolo(Clone)", the name Unity gives copies made with Instantiate, such as those
 * from the spawner scripts.
 */
using UnityEngine;

public class secollide1 : MonoBehaviour
{
    public float vite;
    public TextMesh testovite;
    public AudioSource MusicSource;
    public GameObject vecchio;
    private Animator anim;


    // Start is called before the first frame update
    void Start()
    {

        // The field's inspector value is used only when no "vite" key has been stored yet.
        vite = PlayerPrefs.GetFloat("vite", vite);
        PlayerPrefs.SetFloat("vite", vite);
        testovite.text = "Life = " + vite;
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
        if (col.gameObject.name == "ostacolo(Clone)")
        {
            Destroy(col.gameObject);
            vite = PlayerPrefs.GetFloat("vite", vite);
            vite = vite - 1;
            PlayerPrefs.SetFloat("vite", vite);
            testovite.text = "Life = " + vite;
            MusicSource.Play();
            anim.Play("sulemani");
        }



    }
}
