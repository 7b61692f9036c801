/*
 * Start sets the saved error count to 2, then draws a random event number e, logs it and saves it
 * under "e".
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class eventirandome : MonoBehaviour {
    public float e;
    public float error;
    // Use this for initialization
    void Start () {
        error = 2;
        PlayerPrefs.SetFloat("error", error);
        // The integer overload of Range excludes its upper bound, so e is a whole number from 0 to
        // 9.
        e = Random.Range(0, 10);
        Debug.Log("e=" + e);
        PlayerPrefs.SetFloat("e", e);
    }
    void Update()
    {
        if (e == 0)
        {
        }
        if (e == 1)
        {
            
        }
        if (e == 2)
        {
            
        }
        if (e == 3)
        {
            
        }
        if (error < 1)
        {
        }
    }
}
