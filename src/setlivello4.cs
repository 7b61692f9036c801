/*
 * Clicking stores level 4 under "livello" and then loads the "attesagara" scene.
 */
using UnityEngine;

public class setlivello4 : MonoBehaviour
{
    public float livello;
    private void OnMouseDown()
    {

        livello = 4f;
        PlayerPrefs.SetFloat("livello", livello);
        Application.LoadLevel("attesagara");
    }
}
