/*
 * Shows the saved best distance, best speed and star count from PlayerPrefs. The stars are read
 * again every frame, so their label follows any change to "stelle" while the scene runs.
 */
using UnityEngine;

public class Record_salotto : MonoBehaviour
{
   public float record;
    public TextMesh recordvelocita;
public TextMesh recordmetrii;
    public float recordmetri;
	public TextMesh testostelle;
    public float stelle;
    // Start is called before the first frame update
    void Start()
    {
        recordmetri = PlayerPrefs.GetFloat("recordmetri", recordmetri);
        recordmetrii.text = "Top Distance =" + recordmetri + "m";
        record = PlayerPrefs.GetFloat("record", record);
        recordvelocita.text = "Top Speed =" + record + "Km/h";
stelle = PlayerPrefs.GetFloat("stelle", stelle);
    }

    // Update is called once per frame
    void Update()
    {
	// Read every frame because bracciamedie and capellipunk can spend stars on a click in the same
	// scene.
	stelle = PlayerPrefs.GetFloat("stelle", stelle);
	testostelle.text = "" + stelle;
    }
}
