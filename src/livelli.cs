/*
 * Each frame reads the saved "record" and unlocks level objects in steps, so a higher record shows
 * more of liv1 to liv5. Because fame clears "record" to 0 on death, only liv1 stays shown after a
 * death.
 */
using UnityEngine;

public class livelli : MonoBehaviour {
	public GameObject liv1;
	public GameObject liv2;
	public GameObject liv3;
	public GameObject liv4;
	public GameObject liv5;
	public float record;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		record = PlayerPrefs.GetFloat("record",record);
		// Zero and anything under 10 both show liv1 only. The bands then end at 20, 40 and 60, so
		// a record of 30 shows three levels. Exactly 10, 20, 40 or 60, and any negative value,
		// match no band and keep the previous state.
		if (record == 0)
		{
			liv1.SetActive(true);
			liv2.SetActive(false);
			liv3.SetActive(false);
			liv4.SetActive(false);
			liv5.SetActive(false);
		}
		if (record > 0 & record <10)
		{
			liv1.SetActive(true);
			liv2.SetActive(false);
			liv3.SetActive(false);
			liv4.SetActive(false);
			liv5.SetActive(false);
		}
		if (record > 10 & record < 20)
		{
			liv1.SetActive(true);
			liv2.SetActive(true);
			liv3.SetActive(false);
			liv4.SetActive(false);
			liv5.SetActive(false);
		}
		if (record > 20 & record < 40)
		{
			liv1.SetActive(true);
			liv2.SetActive(true);
			liv3.SetActive(true);
			liv4.SetActive(false);
			liv5.SetActive(false);
		}
		if (record > 40 & record < 60)
		{
			liv1.SetActive(true);
			liv2.SetActive(true);
			liv3.SetActive(true);
			liv4.SetActive(true);
			liv5.SetActive(false);
		}
		if (record > 60)
		{
			liv1.SetActive(true);
			liv2.SetActive(true);
			liv3.SetActive(true);
			liv4.SetActive(true);
			liv5.SetActive(true);
		}

	}
}
