using UnityEngine;

public class piu5stelle : MonoBehaviour
{
	public float stelle;
    // Start is called before the first frame update
    void Start()
    {
       // Adds 5 stars each time this object starts, so 10 saved becomes 15.
       stelle = PlayerPrefs.GetFloat("stelle", stelle);
	stelle = stelle + 5;
	PlayerPrefs.SetFloat("stelle", stelle);

    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
