/*
 * Each click adds one to player two's "passo2" count, which cameraprincipale compares, and nudges
 * that player's vehicle.
 */
using UnityEngine;

public class vecchio2passo : MonoBehaviour
{
    public GameObject veicolo;
    public float passo2;

    void OnMouseDown()
    {

         
		passo2 = PlayerPrefs.GetFloat("passo2", passo2);

		passo2 = passo2 + 1;
		veicolo.transform.Translate(transform.right * -10 * Time.deltaTime);
        PlayerPrefs.SetFloat("passo2", passo2);
}


}
