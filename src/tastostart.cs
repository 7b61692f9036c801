/*
 * On click, reads the saved "livello" and, for levels 1 to 5, stores 3 lives under "vite" and
 * loads the matching SalvaLEroeRandom scene.
 */
using UnityEngine;

public class tastostart : MonoBehaviour
{
      public float vite;
      public float livello;

      void OnMouseDown()
      {

         // Falls back to the field's current value when no level is saved.
         livello= PlayerPrefs.GetFloat("livello",livello);

         // Any other value, including fractions, loads nothing.
         if(livello==1){vite=3; PlayerPrefs.SetFloat("vite",vite); Application.LoadLevel("SalvaLEroeRandom" );}
         if(livello==2){vite=3; PlayerPrefs.SetFloat("vite",vite); Application.LoadLevel("SalvaLEroeRandom2" );}
         if(livello==3){vite=3; PlayerPrefs.SetFloat("vite",vite); Application.LoadLevel("SalvaLEroeRandom3" );}
         if(livello==4){vite=3; PlayerPrefs.SetFloat("vite",vite); Application.LoadLevel("SalvaLEroeRandom4" );}
         if(livello==5){vite=3; PlayerPrefs.SetFloat("vite",vite); Application.LoadLevel("SalvaLEroeRandom5" );}

      }
}
