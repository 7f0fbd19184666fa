/*
 * Awake hides both explanation panels, then activates Split or Aspect to match the remote key name
 * stored in Speicher; any other name leaves both hidden.
 */
using UnityEngine;
using UnityEngine.UI;


public class Fberklaerung : MonoBehaviour
{

    public GameObject Split;
    public GameObject Aspect;

    private void Awake()
    {
        hide();
        show();
    }
    private void hide() {
        Split.SetActive(false);
        Aspect.SetActive(false);
    }
    private void show(){
        switch (Speicher.fbtaste_rueck()) { 
            case"Split":

                Split.SetActive(true);
                break;
            case "Aspect":
                Aspect.SetActive(true);
                break;
            
        }
    }
}
