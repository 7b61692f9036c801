using UnityEngine;

public class più15 : MonoBehaviour
{
	public float stelle;
    // Start is called before the first frame update
    void Start()
    {
        // Adds 15 stars each time this object starts, so 10 saved becomes 25.
        stelle = PlayerPrefs.GetFloat("stelle", stelle);
	stelle = stelle + 15;
	PlayerPrefs.SetFloat("stelle", stelle);

    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
