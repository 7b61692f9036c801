/*
 * Each frame reads the saved choice "c", written by the a_spina and cresta click handlers, and
 * shows at most one of three accessories: 1 spina, 2 cresta, 3 casco, 0 none.
 */
using UnityEngine;

public class Generale : MonoBehaviour {
	public GameObject spina;
	public GameObject casco;
	public GameObject cresta;
	public float c;
	public GameObject busto;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// The saved value wins over the inspector field; any other number leaves the objects as
		// they were.
		c = PlayerPrefs.GetFloat("c",c);
		if (c == 0) {
			spina.SetActive(false);
			casco.SetActive(false);
			cresta.SetActive(false);
		}
		if (c == 1) {
			spina.SetActive(true);
			casco.SetActive(false);
			cresta.SetActive(false);
		}
		if (c == 2) {
			spina.SetActive(false);
			casco.SetActive(false);
			cresta.SetActive(true);
		}
		if (c == 3) {
			spina.SetActive(false);
			casco.SetActive(true);
			cresta.SetActive(false);
		}
	
	}
}
