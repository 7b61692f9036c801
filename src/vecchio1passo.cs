/*
 * Each click adds one to player one's "passo1" count, which cameraprincipale compares, and nudges
 * that player's vehicle.
 */
using UnityEngine;

public class vecchio1passo : MonoBehaviour
{
    public GameObject veicolo;
    public float passo1;

    void OnMouseDown()
    {

         
		passo1 = PlayerPrefs.GetFloat("passo1", passo1);

		passo1 = passo1 + 1;
		veicolo.transform.Translate(transform.right * -10 * Time.deltaTime);
        PlayerPrefs.SetFloat("passo1", passo1);
}


}
