/*
 * Shows one of eight settings panels at a time and steps through them in a fixed order. Start
 * stores the instance, hides every panel, then opens the panel named by Speicher.einst_static when
 * Speicher.getgew is true, or otherwise the panel at index pic. The static wrappers let Main drive
 * forward, back and direct selection through the stored instance, so Start must have run before
 * they are called. Update swaps the forward button for del on the last panel or when a panel was
 * chosen by name.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
public class Einstallungen : MonoBehaviour
{
    public GameObject Bild;
    public GameObject Signal;
    public GameObject Installation;
    public GameObject Display;
    public GameObject Betrieb;
    public GameObject Verwaltung;
    public GameObject Netzwerk;
    public GameObject Speicher1;

    public GameObject button;
    public GameObject zurueck;
    public GameObject del;




    /// <summary>
    /// Index of the panel in step-through mode, from 0 for Bild up to 7 for Speicher1. loadPicture
    /// has no case outside this range, so the current panel stays visible.
    /// </summary>
    private int pic=0;

    public static Einstallungen Instance { get; private set; }

    private void Start()
    {
        Instance = this;
        hide();
        initialize();
    }
    void initialize()
    {
        if (Speicher.getgew())
        {
            Einst_waehlen(Speicher.einst_static());
        }
        else
        {
            loadPicture();
        }
        
    }
    void Update()
    {

        // At pic 7 the last panel is showing, so the forward button is replaced by del. The same
        // swap applies when Speicher.getgew is true, where the panel was picked by name rather
        // than reached by stepping.
        if (pic >= 7 || Speicher.getgew())
        {
            button.SetActive(false);
            del.SetActive(true);
        }
        else
        {
            del.SetActive(false);
            button.SetActive(true);
        }
        // Runs every frame. When button or zurueck becomes the selected object, the selection is
        // cleared.
        if(EventSystem.current.currentSelectedGameObject == button || EventSystem.current.currentSelectedGameObject == zurueck)
        {
            EventSystem.current.SetSelectedGameObject(null);
        }
    }
    private void hide()
    {
        Bild.SetActive(false);
        Signal.SetActive(false);
        Installation.SetActive(false);
        Display.SetActive(false);
        Netzwerk.SetActive(false);
        Betrieb.SetActive(false);
        Verwaltung.SetActive(false);
        Speicher1.SetActive(false);
    }
    /// <summary>
    /// Each case calls hide first, so only the panel for pic stays active.
    /// </summary>
    private void loadPicture()
    {
        switch (pic)
        {
            case 0:
                hide();
                Bild.SetActive(true);
                break;
            case 1:
                hide();
                Signal.SetActive(true);
                break;
            case 2:
                hide();
                Installation.SetActive(true);
                break;
            case 3:
                hide();
                Display.SetActive(true);
                break;
            case 4:
                hide();
                Betrieb.SetActive(true);
                break;
            case 5:
                hide();
                Verwaltung.SetActive(true);
                break;
            case 6:
                hide();
                Netzwerk.SetActive(true);
                break;
            case 7:
                hide();
                Speicher1.SetActive(true);
                break;
        }
    }
    /// <summary>
    /// Uses the same index-to-panel mapping as the overload above, but driven by seite, so pic is
    /// not changed.
    /// </summary>
    private void loadPicture(int seite)
    {
        switch (seite)
        {
            case 0:
                hide();
                Bild.SetActive(true);
                break;
            case 1:
                hide();
                Signal.SetActive(true);
                break;
            case 2:
                hide();
                Installation.SetActive(true);
                break;
            case 3:
                hide();
                Display.SetActive(true);
                break;
            case 4:
                hide();
                Betrieb.SetActive(true);
                break;
            case 5:
                hide();
                Verwaltung.SetActive(true);
                break;
            case 6:
                hide();
                Netzwerk.SetActive(true);
                break;
            case 7:
                hide();
                Speicher1.SetActive(true);
                break;
        }
    }
    /// <summary>
    /// Stepping from pic 6 to 7 shows Speicher1, after which Update hides the forward button.
    /// </summary>
    private void EinstWeiter()
    {
        pic += 1;
        loadPicture();
    }
    /// <summary>
    /// Has three cases. At the first panel in step mode, pic is reset and Main returns to the start
    /// menu. In selection mode, pic is reset and Main goes back through its scene history.
    /// Otherwise it steps back one panel, for example from pic 3 (Display) to 2 (Installation).
    /// </summary>
    private void EinstReturn()
    {
        if (pic <= 0 && !Speicher.getgew())
        {
            pic = 0;
            Main.start_static();

        }
        else if (Speicher.getgew())
        {
            pic = 0;
            Main.zurueck_static();

        }
        else
        {
            pic -= 1;
            loadPicture();
        }
    }
    /// <summary>
    /// Picks a panel by name, and the key "Speicher" maps to the Speicher1 field. A string with no
    /// case changes nothing, so the panels keep their current state.
    /// </summary>
    private void Einst_waehlen(String einst)
    {
        switch (einst)
        {
            case "Bild":
                hide();
                Bild.SetActive(true);
                break;
            case "Signal":
                hide();
                Signal.SetActive(true);
                break;
            case "Installation":
                hide();
                Installation.SetActive(true);
                break;
            case "Display":
                hide();
                Display.SetActive(true);
                break;
            case "Betrieb":
                hide();
                Betrieb.SetActive(true);
                break;
            case "Verwaltung":
                hide();
                Verwaltung.SetActive(true);
                break;
            case "Netzwerk":
                hide();
                Netzwerk.SetActive(true);
                break;
            case "Speicher":
                hide();
                Speicher1.SetActive(true);
                break;

        }


    }
    /// <summary>
    /// Routes through Instance, which stays null until Start has run in the loaded scene.
    /// </summary>
    public static void EinstReturn_static()
    {
        Instance.EinstReturn();
    }
    public static void EinstWeiter_static()
    {
        Instance.EinstWeiter();
    }
    public static void Einst_static(String einst)
    {
        Instance.Einst_waehlen(einst); 
    }
}
