/*
 * Loads whichever scene the argument names, so each caller chooses its own target.
 */
using UnityEngine;

public class menuscript : MonoBehaviour
{
	public void ChangeScene(string sceneName)
    {    Application.LoadLevel(sceneName);

    }

}
