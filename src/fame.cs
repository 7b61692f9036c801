/*
 * Keeps a saved hunger level that falls every frame, shows it as up to six bar objects and ends
 * the run when it drops below zero. The level lives in PlayerPrefs under "famelevel" and is read
 * again each frame, so a purchase written by shopfame takes effect on the next frame.
 */
using UnityEngine;

public class fame : MonoBehaviour {
	
	public float famelevel;
    public float primavolta;
    public float record;
    public float recordmetri;
    public GameObject fame1;
    public GameObject fame2;
    public GameObject fame3;
    public GameObject fame4;
    public GameObject fame5;
    public GameObject fame6;
    void Start () {
        // The "primavolta" flag marks the first launch: only then is hunger seeded to 61, and
        // later launches load the saved level instead.
        primavolta = PlayerPrefs.GetFloat("primavolta", primavolta);
        if (primavolta == 0)
        {
            primavolta = 1;
            famelevel = 61;
            PlayerPrefs.SetFloat("famelevel", famelevel);
            PlayerPrefs.SetFloat("primavolta", primavolta);
        }
        else
        {
            famelevel = PlayerPrefs.GetFloat("famelevel", famelevel);
        }
	}
	
	// Update is called once per frame
	void Update () {
		famelevel = PlayerPrefs.GetFloat("famelevel",famelevel);
		// The drop is per frame, so its speed depends on frame rate: at 60 fps hunger falls 0.3
		// per second and takes about 203 seconds to go from 61 to 0.
		famelevel = famelevel - 0.005f;
        PlayerPrefs.SetFloat("famelevel",famelevel);
        // Below zero, both saved records are cleared and hunger is reset to 61 before "morto"
        // loads, so the next run starts full.
        if (famelevel < 0)
        {
			fame1.SetActive(false);
			fame2.SetActive(false);
			fame3.SetActive(false);
			fame4.SetActive(false);
			fame5.SetActive(false);
			fame6.SetActive(false);
            record = 0;
            recordmetri = 0;
            PlayerPrefs.SetFloat("record", record);
            PlayerPrefs.SetFloat("recordmetri", recordmetri);
            famelevel = 61;
            PlayerPrefs.SetFloat("famelevel", famelevel);
            Application.LoadLevel("morto");
        }
        // Each band 10 wide lights one more bar, and all six show between 50 and 60. A value
        // exactly on a boundary, or 60 and above such as the seeded 61, matches no band and leaves
        // the bars unchanged.
        if (famelevel > 0 & famelevel < 10)
        {
			fame1.SetActive(true);
			fame2.SetActive(false);
			fame3.SetActive(false);
			fame4.SetActive(false);
			fame5.SetActive(false);
			fame6.SetActive(false);
        }


        if (famelevel > 10  & famelevel < 20)
        {
			fame1.SetActive(true);
			fame2.SetActive(true);
			fame3.SetActive(false);
			fame4.SetActive(false);
			fame5.SetActive(false);
			fame6.SetActive(false);
        }

        if (famelevel > 20 & famelevel < 30)
        {
			fame1.SetActive(true);
			fame2.SetActive(true);
			fame3.SetActive(true);
			fame4.SetActive(false);
			fame5.SetActive(false);
			fame6.SetActive(false);
        }
        if (famelevel > 30 & famelevel < 40)
        {
			fame1.SetActive(true);
			fame2.SetActive(true);
			fame3.SetActive(true);
			fame4.SetActive(true);
			fame5.SetActive(false);
			fame6.SetActive(false);
        }
        if (famelevel > 40 & famelevel < 50)
        {
			fame1.SetActive(true);
			fame2.SetActive(true);
			fame3.SetActive(true);
			fame4.SetActive(true);
			fame5.SetActive(true);
			fame6.SetActive(false);
        }
        if (famelevel > 50 & famelevel < 60)
        {
			fame1.SetActive(true);
			fame2.SetActive(true);
			fame3.SetActive(true);
			fame4.SetActive(true);
			fame5.SetActive(true);
			fame6.SetActive(true);
        }
    }
}
