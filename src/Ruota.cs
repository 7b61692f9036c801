using UnityEngine;

public class Ruota : MonoBehaviour
{
    public GameObject ruota;
    public float passo;

    // Start is called before the first frame update
    void Start()
    {

         
		// The value read is overwritten: "passo" is reset to 1 each start.
		passo = PlayerPrefs.GetFloat("passo", passo);

		passo = 1;
        PlayerPrefs.SetFloat("passo", passo);
    }

    // Update is called once per frame
    void Update()
    {
         
		passo = PlayerPrefs.GetFloat("passo", passo);

		// Wheel speed grows linearly with the step count: at 30 it moves 4.5 units per second.
		ruota.transform.Translate(transform.right * 0.15f * passo * Time.deltaTime);

    }
}
