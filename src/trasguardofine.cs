using UnityEngine;

public class trasguardofine : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
	/// <summary>
	/// Loads "vince1" on contact with an object named exactly "TRAGUARDO".
	/// </summary>
	void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.name == "TRAGUARDO")
        {
            Application.LoadLevel("vince1");
        }
      
    }
}
