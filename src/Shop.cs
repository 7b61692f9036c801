/*
 * Toggles a shop window on each call and keeps its open state in the saved key "f", so the state
 * outlives scene changes and sessions. On opening, it shows or hides items according to the saved
 * experience "exp".
 */
using UnityEngine;
public class Shop : MonoBehaviour
{
    public float exp;
    public float tarkcoin;
    public GameObject finestra;
    public float f;
    public GameObject finestracapelli;
    public GameObject finestraspina;
    public GameObject finestracresta;
    public GameObject finestrabarbe;
    public GameObject finestrabusti;
    public GameObject finestrabustostandard;
    public GameObject finestraaccessori;
    public GameObject finestrapavimenti;
    public GameObject finestrapavimentostandard;
    public GameObject finestrapareti;
    public GameObject finestraaccessoricasa;
    public void openfinestra()
    {
        // Here f of 0 means closed and 1 means open, and the saved value is read first, so the
        // toggle follows the last stored state.
        f = PlayerPrefs.GetFloat("f", f);
        if (f == 0)
        {
            f = 1;
            PlayerPrefs.SetFloat("f", f);
            finestra.SetActive(true);


            exp = PlayerPrefs.GetFloat("exp", exp);
            // The bands are exclusive: an exp of exactly 0, 10 or 20 matches none of them, which
            // leaves the items as they were. An exp of 15 shows spina and the standard bust.
            if (exp > 0 && exp < 10)
            {
                finestraspina.SetActive(false);
                finestrabustostandard.SetActive(false);
            }

            if (exp > 10 && exp < 20)
            {
                finestraspina.SetActive(true);
                finestrabustostandard.SetActive(true);
            }

            if (exp > 20 && exp < 30)
            {
            }

        }
        else if (f == 1)
        {
            finestra.SetActive(false);
            f = 0;
            PlayerPrefs.SetFloat("f", f);
        }
    }

    
}
