/*
 * Shows the "passo" step count, raised by the click handlers, as the distance walked. It tracks
 * the best distance under "recordmetri" and turns on the sparks object when a run beats it. It
 * pans the camera while the count is between 4 and 5.
 */
using UnityEngine;

public class muovoasinistrailmondo : MonoBehaviour
{
    public GameObject veicolo;
    public float passo;
    public TextMesh testo;
    public TextMesh scrittarecordm;
    public float recordmetri;
    public GameObject scintille;
    public GameObject camera;



    // Start is called before the first frame update
    void Start()
    {
		// Zeroing the stored key makes each run's distance start from nothing, since Update reads
		// the key again every frame.
		passo = 0;
		PlayerPrefs.SetFloat("passo", passo);

        recordmetri = 1;
        // Defaults to 1 when no record exists, so the first record comes once the count reaches 2.
        recordmetri = PlayerPrefs.GetFloat("recordmetri", recordmetri);


        scrittarecordm.text = "Top Distance =" + recordmetri + "m";

    }

    // Update is called once per frame
    void Update()
    {
	passo = PlayerPrefs.GetFloat("passo", passo);

        Debug.Log("passi fatti " + passo);
        testo.text = "Distance: " + passo + "m";



        if (passo > recordmetri)
        {
            recordmetri = passo;
            PlayerPrefs.SetFloat("recordmetri", recordmetri);
            scrittarecordm.text = "Top Distance =" + recordmetri + "m";
            scintille.SetActive(true);


        }
if (passo > 4 && passo < 5)
        {
            camera.transform.Translate(transform.forward * -2 * Time.deltaTime);
            camera.transform.Translate(transform.right * 2 * Time.deltaTime);
        }
    }

}
