/*
 * Clicking stores level 5 under "livello" and then loads the "attesagara" scene.
 */
using UnityEngine;

public class setlivello5 : MonoBehaviour
{
    public float livello;
    private void OnMouseDown()
    {

         livello = 5f;
        PlayerPrefs.SetFloat("livello", livello);
        Application.LoadLevel("attesagara");
    }
}
