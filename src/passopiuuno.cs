/*
 * Each click adds one to the shared "passo" count and nudges the vehicle by a step scaled by the
 * frame time.
 */
using UnityEngine;

public class passopiuuno : MonoBehaviour
{
    public GameObject veicolo;
    public float passo;

    void OnMouseDown()
    {

        
		passo = PlayerPrefs.GetFloat("passo", passo);

		passo = passo + 1;
		veicolo.transform.Translate(transform.right * -10 * Time.deltaTime);
		PlayerPrefs.SetFloat("passo", passo);
}


}
