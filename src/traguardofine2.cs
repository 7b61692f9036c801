using UnityEngine;

public class traguardofine2 : MonoBehaviour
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
	/// Loads "vince2" on contact with an object named exactly "TRAGUARDO".
	/// </summary>
	void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.name == "TRAGUARDO")
        {
            Application.LoadLevel("vince2");
        }
      
    }
}
