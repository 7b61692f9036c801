using UnityEngine;

/// <summary>
/// Exposes an integer lives count and its TextMesh to the Inspector.
/// </summary>
public class Vite : MonoBehaviour
{
        public int vite;
        public TextMesh testovite;

	// Use this for initialization
	void Start ()
    {

    }
	
	// Update is called once per frame
	void Update ()
    {

    }
}
