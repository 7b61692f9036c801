/*
 * Clicking buys or removes the hair object, like bracciamedie does for the arms. With more than 50
 * stars and none owned, it shows the hair and charges 50. Any other click hides it and clears
 * "capelliyes" without giving stars back.
 */
using UnityEngine;

public class capellipunk : MonoBehaviour
{
    public GameObject capelli;

    public float stelle;
    public float capelliyes;




    void OnMouseDown()
    {

        stelle = PlayerPrefs.GetFloat("stelle", stelle);
        capelliyes = PlayerPrefs.GetFloat("capelliyes", capelliyes);

        if (stelle > 50 & capelliyes == 0)
        {

            capelli.SetActive(true);
            stelle = stelle - 50;
            PlayerPrefs.SetFloat("stelle", stelle);
            capelliyes = 1;
            PlayerPrefs.SetFloat("capelliyes", capelliyes);
        }
        else
        {
            capelli.SetActive(false);
            capelliyes = 0;
            PlayerPrefs.SetFloat("capelliyes", capelliyes);
        }
    }
}
