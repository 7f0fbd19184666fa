/*
 * Forwards UI button events to static entry points: numbered choices and back go to Probleme,
 * while link_pub opens the dialog box.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;


public class Button2 : MonoBehaviour
{
    public void klick(int auswahl)
    {
        Probleme.auswahl_static(auswahl);
    }
    public void zurueck()
    {
        Probleme.zurueck_static();
    }
    private void link()
    {
        DialogBox.ShowDialogBox();
        EventSystem.current.SetSelectedGameObject(null); // Setzt die Auswahl auf null

    }
    public void link_pub()
    {
        link();
    }
}
