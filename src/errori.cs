/*
 * A click hides the error object and lowers the saved "error" count, which eventirandome sets to
 * 2.
 */
using UnityEngine;

public class errori : MonoBehaviour {
	public GameObject errore;
    public float error;
	void OnMouseDown () {
		errore.SetActive(false);
        error = PlayerPrefs.GetFloat("error",error);
        error = error - 1;
        PlayerPrefs.SetFloat("error",error);
	}
}
