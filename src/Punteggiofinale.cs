using UnityEngine;

public class Punteggiofinale : MonoBehaviour
{
    public TextMesh scrittarecord;
    public float record;


    // Start is called before the first frame update
    void Start()
    {


    }

    // Update is called once per frame
    void Update()
    {

        // Rereads the saved top speed each frame; the field value is the fallback when none is
        // stored.
        record = PlayerPrefs.GetFloat("record", record);

        scrittarecord.text = "Top Speed =" + record + "Km/h";
    }

}
