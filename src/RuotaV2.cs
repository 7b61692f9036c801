/*
 * Moves the wheel object right at a speed chosen from the shared "passo" step count. The speed
 * goes up in tiers of 30 steps: 1, 2, 3 and 4 units per second, then 6 from 120 steps up.
 */
using UnityEngine;

public class RuotaV2 : MonoBehaviour
{
    public GameObject ruota;
    public float passo;

    // Start is called before the first frame update
    void Start()
    {

         
		passo = PlayerPrefs.GetFloat("passo", passo);

		// The stored value is overwritten with 1, so each scene start begins in the lowest tier.
		passo = 1;
        PlayerPrefs.SetFloat("passo", passo);
    }

    // Update is called once per frame
    void Update()
    {
         
		passo = PlayerPrefs.GetFloat("passo", passo);
		if (passo < 30)
		{
		ruota.transform.Translate(transform.right * 1 * Time.deltaTime);
}

		// For example, passo 45 meets only this test and moves 2 units per second. The single &
		// gives the same result as && here.
		if (passo >= 30 & passo < 60)
		{
		ruota.transform.Translate(transform.right * 2 * Time.deltaTime);
}

		if (passo >= 60 & passo < 90)
		{
		ruota.transform.Translate(transform.right * 3 * Time.deltaTime);
}

		if (passo >= 90 & passo < 120)
		{
		ruota.transform.Translate(transform.right * 4 * Time.deltaTime);
}

		if (passo >= 120)
		{
		ruota.transform.Translate(transform.right * 6 * Time.deltaTime);
}


    }
}
