/*
 * Drives the remote-control screen: hovering a button shows a tooltip, leaving it hides the
 * tooltip, and clicking a key stores its name and loads scene 5. OnPointerEnter resolves the
 * hovered object to a Button and keeps it in the shared field, which OnPointerExit later makes
 * interactable again. Buttons tagged Tooltiphitbox get a fixed rich-text description, and most of
 * them are made non-interactable while hovered. Any other button shows its own object name as the
 * tooltip.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Timers;
using TMPro;

public class Fernbedienung : MonoBehaviour,IPointerEnterHandler,IPointerExitHandler
{
    /// <summary>
    /// Holds the last hovered button, set on enter and read on exit. It holds one button at a time.
    /// </summary>
    private Button button;
    public void OnPointerEnter(PointerEventData eventData)
    {
        
        
        // Looks the object up through GameObject.Find using the hovered object's name, then takes
        // its Button component. The tooltip branch below depends on this field.
        button = GameObject.Find(eventData.pointerEnter.transform.name).GetComponent<Button>();
        Debug.Log(button.transform.name);
        Debug.Log(button.CompareTag("Tooltiphitbox"));
        if (button.CompareTag("Tooltiphitbox"))
        {
            tooltipanzeigen();

        }
        else { 
            TooltipScreenSpaceUI.ShowTooltip_Static(button.transform.name);

        }
        
        
        
    }
    public void OnPointerExit(PointerEventData eventData)
    {
        
            TooltipScreenSpaceUI.HideTooltip_Static();

        // Undoes the interactable = false that tooltipanzeigen sets on enter, so the key works
        // again once the pointer has left.
        button.interactable = true;
        
        
    }
    
    
    
    /// <summary>
    /// Chooses the text by object name: a red title line, then a description on the next line.
    /// Aspect, Split and SSearch stay interactable, so they can be clicked while hovered; the other
    /// listed keys stay disabled until the pointer leaves. A name with no case shows no tooltip.
    /// </summary>
    private void tooltipanzeigen()
    {
        switch (button.transform.name) {
            case "CK":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>Computer</color>\nComputer-Eingang umschalten");
                button.interactable = false;
                break;
            case "Num":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>Num</color>\nZusammen mit dem Ziffernfeld verwenden");
                button.interactable = false;
                break;
            case "Menu":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>Menu</color>\nBlendet Menü ein und aus");
                button.interactable = false;
                break;
            case "PfeilT":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>Pfeiltasten</color>\nPfeiltasten zur Navigation verwenden");
                button.interactable = false;
                break;
            case "EnterT":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>Enter-Taste</color>\nEnter-Taste zur Eingabe (OK)");
                button.interactable = false;
                break;
            case "CMode":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>Color Mode</color>\nÄndert Farbmodus");
                button.interactable = false;
                break;
            case "Aspect":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>Aspect</color>\nÄndert Seitenverhältnis");
                break;
            case "EZoom":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>E-Zoom</color>\nVergrößert/Verkleinert das Bild");
                button.interactable = false;
                break;
            case "AVM":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>A/V Mute</color>\nSchaltet Bild und ton ein/aus");
                button.interactable = false;
                break;
            case "Split":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>Split</color>\nTeilt das Angezeigte Bild in 2 bzw. 4 Teile");
                break;
            case "Volume":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>Volume</color>\nÄndert die Lautstärke");
                button.interactable = false;
                break;
            case "Freeze":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>Freeze</color>\nPausiert die Bildanzeige");
                button.interactable = false;
                break;
            case "Home":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>Home</color>\nZeigt Home-Bildschirm an");
                button.interactable = false;
                break;
            case "SSearch":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>Source Search</color>\nWechselt zur nächsten Eingangsquelle");
                break;
            case "USB":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>USB</color>\nWählt USB-A Eingang aus");
                button.interactable = false;
                break;
            case "LAN":
                button.interactable = false;
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>LAN</color>\nWechselt zu über Netzwerk verbundenen Quelle");
                break;
            case "EAK":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>Ein-/Aus-Knopf</color>\nSchaltet den Beamer ein und aus");
                button.interactable = false;
                break;
            case "Esc":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>Esc</color>\nBeendet das aktuell verwendete Menü");
                button.interactable = false;
                break;
            case "ZifferE":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>Ziffernfeld</color>\nEingabe von Ziffern(meist nutzlos;)\nZusammen mit der Taste Num verwenden!");
                button.interactable = false;
                break;
            case "HDMIE":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>HDMI</color>\nHDMI-Eingang umschalten");
                button.interactable = false;
                break;
            case "Default":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>Default</color>\nSetzt Einstellungen auf Standard");
                button.interactable = false;
                break;
        }
    }
    /// <summary>
    /// Stores the key name before loading scene 5. Names such as Split or Aspect are what
    /// Fberklaerung's switch matches on. SceneManager.LoadScene takes effect on the next frame, so
    /// the SceneSafe_Static call after it still runs and records 5 in Speicher's history.
    /// </summary>
    public void Wechaknopf(String fbtaste)
    {
        
        Speicher.fbtaste_static(fbtaste);
        SceneManager.LoadScene(5);
        Speicher.SceneSafe_Static(5);
        

    }
    


}
