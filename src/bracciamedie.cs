/*
 * Clicking buys or removes the medium arms. With more than 50 stars and none owned, it swaps in
 * the medium arm objects and charges 50; for example, 60 stars leave 10. Otherwise it restores the
 * default arms and clears the "bracciayes" flag without giving stars back.
 */
using UnityEngine;

public class bracciamedie : MonoBehaviour
{
    public GameObject bracciomediosx;
public GameObject bracciomediodx;
public GameObject bracciosx;
    public GameObject bracciodx;
    public float stelle;
	public float bracciayes;



    void OnMouseDown()
    {

        stelle = PlayerPrefs.GetFloat("stelle", stelle);
        bracciayes = PlayerPrefs.GetFloat("bracciayes", bracciayes);

        // Strictly more than 50 stars are needed; exactly 50 falls through to the else branch.
        if (stelle > 50 & bracciayes == 0)
        {

            bracciomediosx.SetActive(true);
            bracciomediodx.SetActive(true);
            bracciosx.SetActive(false);
            bracciodx.SetActive(false);
            stelle = stelle - 50;
            PlayerPrefs.SetFloat("stelle", stelle);
            bracciayes = 1;
            PlayerPrefs.SetFloat("bracciayes", bracciayes);
        }
        else
        {
            bracciomediosx.SetActive(false);
            bracciomediodx.SetActive(false);
            bracciosx.SetActive(true);
            bracciodx.SetActive(true);

            bracciayes = 0;
            PlayerPrefs.SetFloat("bracciayes", bracciayes);
        }
    }
}
