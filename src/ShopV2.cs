/*
 * Each click toggles the shop panel, with the open or closed state kept under the PlayerPrefs key
 * "f" as 1 or 0. Any other stored value makes the click do nothing.
 */
using UnityEngine;

public class ShopV2 : MonoBehaviour
{

public GameObject rettangoloshop;
public float f; 
public GameObject rettangolomaglia;
    private void OnMouseDown()
    {
        f = PlayerPrefs.GetFloat("f", f);
        if (f == 0)
        {
            
            f = 1;
            PlayerPrefs.SetFloat("f", f);
            rettangoloshop.SetActive(true);

        }
        else if (f == 1)
        {
            rettangoloshop.SetActive(false);
            f = 0;
            PlayerPrefs.SetFloat("f", f);

        }

    }
}
