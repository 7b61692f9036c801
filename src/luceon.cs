/*
 * Each click flips the chandelier on or off. The state is kept under "luce" and read back before
 * each flip, so the toggle follows the stored value.
 */
using UnityEngine;

public class luceon : MonoBehaviour
{
    public float luce;
    public GameObject candelabro;


    private void OnMouseDown()
    {
        luce = PlayerPrefs.GetFloat("luce", luce);

        if (luce == 0)
        {
            candelabro.SetActive(true);
            luce = 1;
            PlayerPrefs.SetFloat("luce", luce);

        }
        else
        {
            candelabro.SetActive(false);

            luce = 0;
            PlayerPrefs.SetFloat("luce", luce);

        }
    }
}
