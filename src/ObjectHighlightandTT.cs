/*
 * Shows hover tooltips for UI buttons. On pointer enter it finds the hovered object by name,
 * stores its Button, and picks the tooltip text by tag: "Tooltiphitbox" objects get connector
 * texts from tooltipanzeigen, "Bedienfeld" objects get panel key texts from bedienfeld, "DEL"
 * objects hide the tooltip, and any other object shows its own name. The stored button field is
 * shared by enter, the text helpers and exit, so a hover must start with enter before exit or the
 * helpers use it. advtooltip is set from outside through advtooltipum and only affects the object
 * named "return".
 */
using Dweiss;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using TMPro;

/// <summary>
/// The two pointer interfaces are called by the UI event system when the pointer enters or leaves
/// this object's raycast target.
/// </summary>
public class ObjectHighlightandTT : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler // enables you receive On Mouse Over events
{
    /// <summary>
    /// Holds the button from the most recent pointer enter; tooltipanzeigen, bedienfeld,
    /// standardTooltip and OnPointerExit all read its name or state.
    /// </summary>
    Button button;

    /// <summary>
    /// False after Awake; while true, hovering "return" shows the described back tooltip instead of
    /// the bare object name.
    /// </summary>
    private bool advtooltip;

    private void Awake()
    {
        advtooltip = false;
    }

    void IPointerEnterHandler.OnPointerEnter(PointerEventData eventData)
    {
        // The hovered object's name is looked up again in the scene, and that object's Button is
        // stored for the helpers below and for OnPointerExit.
        button = GameObject.Find(eventData.pointerEnter.transform.name).GetComponent<Button>();
        Debug.Log(button.transform.name);
        Debug.Log(button.CompareTag("Tooltiphitbox"));
        // Tags are checked in a fixed order: Tooltiphitbox, then Bedienfeld, then DEL, and
        // everything else falls to the name tooltip.
        if (button.CompareTag("Tooltiphitbox"))
        {
            // The hovered hitbox stays non-interactable until OnPointerExit sets it back to true.
            button.interactable = false;
            tooltipanzeigen();
        }
        else
        {
            
            if (button.CompareTag("Bedienfeld"))
            {
                button.interactable = false;
                bedienfeld();
            }
            else
            {
                if (button.CompareTag("DEL"))
                {
                    // No tooltip is shown for DEL objects, and one that is still visible is
                    // removed.
                    TooltipScreenSpaceUI.HideTooltip_Static();
                }
                else
                {
                    // The raw object name becomes the tooltip text here; standardTooltip replaces it
                    // for "return" while advtooltip is on.
                    TooltipScreenSpaceUI.ShowTooltip_Static(button.transform.name);
                    standardTooltip();
                }
            }
        }
    }
    void IPointerExitHandler.OnPointerExit(PointerEventData eventData)
    {
        // Exit always hides the tooltip and re-enables the stored button, whichever branch handled
        // the enter.
        TooltipScreenSpaceUI.HideTooltip_Static();
        button.interactable = true;

    }
    /// <summary>
    /// Maps hitbox object names to connector texts. Each text is rich text whose first line is a
    /// red title. A name with no case shows nothing, so the tooltip stays as it was before.
    /// </summary>
    private void tooltipanzeigen()
    {
        switch (button.transform.name)
        {
            case "LANB":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>LAN-Anschluss</color>" +
                    "\nKann verwendet werden um den Beamer mit dem Internet zu verbinden");
                break;
            case "HDMI2B":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>HDMI 2-Anschluss</color>" +
                    "\nÜberträgt Bild und Ton zum Beamer");
                break;
            case "HDMI1B":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>HDMI 1-Anschluss</color>" +
                    "\nÜberträgt Bild und Ton zum Beamer");
                break;
            case "COMP1B":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>Computer 1-Anschluss</color>" +
                    "\nÜberträgt Bild vom Computer zum Beamer");
                break;
            case "COMP2B":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>Computer 2-Anschluss</color>" + 
                    "\nÜberträgt Bild vom Computer zum Beamer" +
                    "\nKann auch als Bildausgang verwendet werden");
                break;
            case "Audio1B":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>Audio 1-Anschluss</color>" +
                    "\nÜberträgt Ton zum Beamer");
                break;
            case "Audio2B":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>Audio 2-Anschluss</color>" +
                    "\nÜberträgt Ton zum Beamer");
                break;
            case "RS232CB":
                // The last line of this text is drawn smaller through a size tag.
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>RS232C-Anschluss</color>" +
                    "\nSteuerung Projektor mittels PC" +
                    "\n<size=25>Normalerweise nicht benutzt</size>");
                break;
            case "HDMIOutB":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>HDMI Out</color>" +
                    "\nAusgabe des Bildes");
                break;
            case "HDBaseTB":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>HDBaseT-Anschluss</color>" +
                    "\nVerbinden mit HDBaseT-Sender über LAN-Kabel");
                break;
            case "AudioOutB":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>Audio Out</color>" +
                    "\nAusgabe des Tons");
                break;
            case "DCOutB":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>DC Out</color>" +
                    "\nVerbindung mit Streaming-Medienplayer" +
                    "\nStromversorgung" +
                    "\nKeine Datenübertragung");
                break;
            case "USBAB":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>USBA-Anschluss</color>" +
                    "\nAnschließen eines USB-Gerätes" +
                    "\nAnschließen der Dokumentenkamera" +
                    "\nAnschluss des WLAN-Moduls" +
                    "\nVerbindung eines USB-Speichergerätes");
                break;
            case "ServiceB":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>Service-Anschluss</color>" +
                    "\nAnschluss für Sammeleinstellungen und Firmware-Aktualisierungen");
                break;
            case "NBuchseB":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>Netzbuchse</color>" +
                    "\nAnschluss des Netzkabels an Projektor ");
                break;
        }

    }
    /// <summary>
    /// Maps control panel key names to their texts, built the same way as tooltipanzeigen. An
    /// unmatched name leaves the tooltip unchanged.
    /// </summary>
    private void bedienfeld()
    {
        switch (button.transform.name)
        {
            case "EinAusB":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>Ein/Aus-Taste</color>" +
                    "\nSchaltet den Projektor ein oder aus");
                break;
            case "SearchB":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>Source Search-Taste</color>" +
                    "\nWechselt zur nächsten Eingangsquelle");
                break;
            case "MuteB":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>A/V Mute -Taste</color>" +
                    "\nSchaltet Bild und Ton vorübergehend ein oder aus");
                break;
            case "LinksB":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>Linkstaste</color>" +
                    "\nZeigt Tastensperre ein" +
                    "\nAuswahl von Menüelementen");
                break;
            case "AbB":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>Abwärtstaste</color>" +
                    "\nAnzeige eines Testbildes" +
                    "\nAuswahl von Menüelementen");
                break;
            case "MenuB":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>Menü-Taste</color>" +
                    "\nÖffnet das Menü");
                break;
            case "AufB":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>Aufwärtspfeil</color>" +
                    "\nZeigt Geometriekorrektur an" +
                    "\nAuswahl von Menüelementen");
                break;
            case "EscB":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>Esc-Taste</color>" +
                    "\nBeendet verwendete Funktion" +
                    "\nRückkehr zu vorherigem Menü");
                break;
            case "RechtsB":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>Rechtstaste</color>" +
                    "\nZeigt Informationen an" +
                    "\nAuswahl von Menüelementen");
                break;
            case "EnterB":
                TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>Enter-Taste</color>" +
                    "\nRuft Auswahl auf");
                break;
        }

    }
    private void standardTooltip()
    {
        // Both conditions are needed. Otherwise the name tooltip that OnPointerEnter has just
        // shown stays as it is. For example, advtooltip true and name "return" gives the red
        // "Zurück" title plus a description.
        if (advtooltip && button.transform.name == "return")
        {
            TooltipScreenSpaceUI.ShowTooltip_Static("<color=#ff0000>Zurück</color>" +
                    "\nBringt dich zur letzten Seite zurück");
        }

    }
    /// <summary>
    /// Sets the flag read by standardTooltip. The new value applies from the next pointer enter; a
    /// tooltip already on screen is not redrawn.
    /// </summary>
    public void advtooltipum(bool advtooltip)
    {
        this.advtooltip = advtooltip;
    }
}
