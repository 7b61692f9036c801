/*
 * Each frame, picks which of two cameras and interfaces to show by comparing the step counts that
 * vecchio1passo and vecchio2passo store under "passo1" and "passo2". Start zeroes both counts.
 */
using UnityEngine;

public class cameraprincipale : MonoBehaviour
{
    public GameObject camera1;
    public GameObject camera2;
    public GameObject interfaccia1;
    public GameObject interfaccia2;
public float passo1;
    public float passo2;
    // Start is called before the first frame update
    void Start()
    {
		passo1 = PlayerPrefs.GetFloat("passo1", passo1);
		passo2 = PlayerPrefs.GetFloat("passo2", passo2);
passo1 = 0f;
passo2 = 0f;
        PlayerPrefs.SetFloat("passo1", passo1);
        PlayerPrefs.SetFloat("passo2", passo2);
    }

    // Update is called once per frame
    void Update()
    {

		 passo1 = PlayerPrefs.GetFloat("passo1", passo1);
		passo2 = PlayerPrefs.GetFloat("passo2", passo2);

// Player one's view shows only while strictly ahead. A tie, including the 0–0 start, shows player
// two's view.
if (passo1 > passo2){
camera1.SetActive(true);
camera2.SetActive(false);
interfaccia1.SetActive(true);
interfaccia2.SetActive(false);


}

else {
camera1.SetActive(false);
camera2.SetActive(true);
interfaccia1.SetActive(false);
interfaccia2.SetActive(true);

}




    }
}
