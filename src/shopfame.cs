/*
 * A click buys a hunger refill: with more than 4 stelle it spends 5 and sets hunger to 60, which
 * fame reads back on its next frame.
 */
using UnityEngine;

public class shopfame : MonoBehaviour {
    public float famelevel;
    public float stelle;
    public GameObject carne;
    public float contatore;

    void OnMouseDown()
    {
        famelevel = PlayerPrefs.GetFloat("famelevel", famelevel);
        stelle = PlayerPrefs.GetFloat("stelle",stelle);
        if (stelle > 4)
        {
            stelle = stelle - 5;
            famelevel = 60;
            PlayerPrefs.SetFloat("famelevel", famelevel);
            PlayerPrefs.SetFloat("stelle", stelle);
        }
        // The carne object is activated whether or not the purchase went through.
        carne.SetActive(true);
    }
}
