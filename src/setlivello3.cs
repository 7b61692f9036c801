/*
 * Clicking stores level 3 under "livello" and then loads the "attesagara" scene.
 */
using UnityEngine;

public class setlivello3 : MonoBehaviour
{
    public float livello;
    private void OnMouseDown()
    {

        livello = 3f;

        PlayerPrefs.SetFloat("livello", livello);
        Application.LoadLevel("attesagara");
    }
}
