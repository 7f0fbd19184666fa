// The scenes that Unity's editor would hold, built as plain GameObjects with the names, tags and
// field wiring that the scripts read, and every button wired to the method offered for it.
// Panels and pages hold no art.
using System;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds each scene with the names, tags and field wiring that the scripts look up, and registers
/// each builder under its scene index.
/// </summary>
public static class Szenen
{
    /// <summary>
    /// The connector buttons of scene 1, each tagged Tooltiphitbox and given an
    /// ObjectHighlightandTT for its hover text.
    /// </summary>
    private static readonly string[] Anschluesse = { "LANB", "HDMI2B", "HDMI1B", "COMP1B", "COMP2B", "Audio1B", "Audio2B", "RS232CB", "HDMIOutB", "HDBaseTB", "AudioOutB", "DCOutB", "USBAB", "ServiceB", "NBuchseB" };
    /// <summary>
    /// The control panel buttons of scene 1, tagged Bedienfeld.
    /// </summary>
    private static readonly string[] Bedienfeld = { "EinAusB", "SearchB", "MuteB", "LinksB", "AbB", "MenuB", "AufB", "EscB", "RechtsB", "EnterB" };
    /// <summary>
    /// Each name is used for a field of Einstallungen in scene 2 and for a button in scene 3, so
    /// these names and the field names must match.
    /// </summary>
    private static readonly string[] Seiten = { "Bild", "Signal", "Installation", "Display", "Betrieb", "Verwaltung", "Netzwerk", "Speicher1" };
    private static readonly string[] Tasten = { "CK", "Num", "Menu", "PfeilT", "EnterT", "CMode", "Aspect", "EZoom", "AVM", "Split", "Volume", "Freeze", "Home", "SSearch", "USB", "LAN", "EAK", "Esc", "ZifferE", "HDMIE", "Default" };

    /// <summary>
    /// The indexes must match the numbers the scripts load, such as weiter("4") and
    /// SceneManager.LoadScene(0). Calling this again after Engine.Reset just overwrites each entry.
    /// </summary>
    public static void Register()
    {
        Engine.RegisterScene(0, Startmenue);
        Engine.RegisterScene(1, Anschlussseite);
        Engine.RegisterScene(2, Einstellungsseiten);
        Engine.RegisterScene(3, Einstellungswahl);
        Engine.RegisterScene(4, Fernbedienungsseite);
        Engine.RegisterScene(5, Tastenerklaerung);
        Engine.RegisterScene(6, Problemseite);
    }

    private static void Startmenue()
    {
        // Tagged Main, it keeps itself across loads in its Awake.
        new GameObject("Speicherobjekt") { tag = "Main" }.AddComponent<Speicher>();
        // The object is named Main but left Untagged, so Speicherobjekt is the only object tagged
        // Main.
        var main = Add<Main>("Main");
        var anschluesse = Knopf("Anschluesse", main.Anschluesse);
        // Left disabled as the editor leaves it: deakt's Awake makes it clickable.
        anschluesse.enabled = false;
        anschluesse.gameObject.AddComponent<deakt>();
        Knopf("Einstellungen", main.settings);
        Knopf("Fernbedienung", () => main.weiter("4"));
        Knopf("Probleme", () => main.weiter("6"));
        Knopf("Anleitung", main.OpenPdf);
        main.gameObject.AddComponent<GitButtonVisibility>().gitb = Knopf("Git", main.github).gameObject;

        var sample = Add<DropdownSample>("DropdownSample");
        // The DropdownSample fields are set by reflection because it keeps them private.
        Set(sample, "dropdownWithoutPlaceholder", Add<TMP_Dropdown>("DropdownOhnePlatzhalter"));
        var mitPlatzhalter = Add<TMP_Dropdown>("DropdownMitPlatzhalter");
        // This dropdown starts at -1, meaning no option is chosen, while the one without a
        // placeholder keeps 0. With this start, the first Bestaetigen click prints the selection
        // error.
        mitPlatzhalter.value = -1;
        Set(sample, "dropdownWithPlaceholder", mitPlatzhalter);
        Set(sample, "text", Add<TextMeshProUGUI>("Ausgabe"));
        Knopf("Bestaetigen", sample.OnButtonClick);
    }

    private static void Anschlussseite()
    {
        var main = Add<Main>("Main");
        // These buttons get no click listener. They react only to hover, through
        // ObjectHighlightandTT.
        foreach (var name in Anschluesse)
            Knopf(name, null, "Tooltiphitbox").gameObject.AddComponent<ObjectHighlightandTT>();
        foreach (var name in Bedienfeld)
            Knopf(name, null, "Bedienfeld").gameObject.AddComponent<ObjectHighlightandTT>();
        Knopf("DEL", null, "DEL").gameObject.AddComponent<ObjectHighlightandTT>();
        var zurueck = Navigation(main).gameObject.AddComponent<ObjectHighlightandTT>();
        bool tipps = false;
        // The flag is captured by the listener and flips on each click: the first click passes
        // true, the second false. A reload builds a new listener that starts at false.
        Knopf("Tipps", () => zurueck.advtooltipum(tipps = !tipps));
        Tooltip();
    }

    private static void Einstellungsseiten()
    {
        var main = Add<Main>("Main");
        var einstellungen = Add<Einstallungen>("Einstallungen");
        // Each page object is stored in the field of the same name. A name with no matching field
        // makes GetField return null, and Set then throws.
        foreach (var seite in Seiten)
            Set(einstellungen, seite, new GameObject(seite));
        einstellungen.button = Knopf("weiter", main.EinstWeiter).gameObject;
        einstellungen.zurueck = Knopf("zurueck", main.EinstReturn).gameObject;
        einstellungen.del = Knopf("del", main.zurueck).gameObject;
    }

    private static void Einstellungswahl()
    {
        var main = Add<Main>("Main");
        Knopf("Alle", () => main.weiter("2"));
        // Einst_waehlen knows the page Speicher1 as "Speicher".
        foreach (var seite in Seiten)
            Knopf(seite.TrimEnd('1'), () => main.einstWaehlen(seite.TrimEnd('1')));
        Navigation(main);
    }

    private static void Fernbedienungsseite()
    {
        var main = Add<Main>("Main");
        foreach (var name in Tasten)
        {
            var taste = Knopf(name, null, "Tooltiphitbox");
            var fernbedienung = taste.gameObject.AddComponent<Fernbedienung>();
            // Only these two keys get a second listener, which passes the key's name.
            if (name is "Split" or "Aspect")
                taste.onClick.AddListener(() => fernbedienung.Wechaknopf(name));
        }
        Tooltip();
        Navigation(main);
    }

    private static void Tastenerklaerung()
    {
        var main = Add<Main>("Main");
        var erklaerung = Add<Fberklaerung>("Fberklaerung");
        erklaerung.Split = new GameObject("Split");
        erklaerung.Aspect = new GameObject("Aspect");
        Navigation(main);
    }

    private static void Problemseite()
    {
        var main = Add<Main>("Main");
        var probleme = Add<Probleme>("Probleme");
        // Startbild, problem0 to problem7 and admin: every GameObject field of Probleme.
        foreach (var field in typeof(Probleme).GetFields())
            if (field.FieldType == typeof(GameObject))
                field.SetValue(probleme, new GameObject(field.Name));
        var knoepfe = Add<Button2>("Button2");
        for (int i = 0; i < 8; i++)
        {
            // This copy is needed because the for loop variable is shared by every pass. Without
            // it, each lambda would read 8 after the loop ends.
            int auswahl = i;
            Knopf("klick" + auswahl, () => knoepfe.klick(auswahl));
        }
        Knopf("zurueck", knoepfe.zurueck);
        Knopf("Link", knoepfe.link_pub);

        var dialog = Add<DialogBox>("DialogBox");
        var panel = new GameObject("Dialog");
        // The title, text and both buttons sit under this panel. Deactivating the panel therefore
        // removes all of them from Find and from the screen listing.
        panel.transform.SetParent(dialog.transform);
        dialog.dialogBoxPanel = panel;
        var titel = Add<Titel>("Titel", panel);
        titel.text = titel.gameObject.AddComponent<TextMeshProUGUI>();
        var text = Add<SetText>("Text", panel);
        text.text = text.gameObject.AddComponent<TextMeshProUGUI>();
        dialog.yesButton = Knopf("Ja", null, parent: panel);
        dialog.noButton = Knopf("Nein", null, parent: panel);
    }

    /// <summary>The navigation buttons of scenes 1, 3, 4 and 5; returns the return button.</summary>
    private static Button Navigation(Main main)
    {
        // The three names are shared by every scene that uses this helper, and the tests click
        // them by these names.
        var zurueck = Knopf("return", main.zurueck);
        Knopf("vor", main.wiederholen);
        Knopf("home", main.Startmenue);
        return zurueck;
    }

    private static void Tooltip()
    {
        var tooltip = Add<TooltipScreenSpaceUI>("Tooltip");
        Set(tooltip, "text", tooltip.gameObject.AddComponent<TextMeshProUGUI>());
    }

    private static T Add<T>(string name, GameObject parent = null) where T : Component, new()
    {
        // The GameObject constructor adds the new object to the engine's loaded objects, so it
        // belongs to the scene being built.
        var obj = new GameObject(name);
        if (parent != null)
            obj.transform.SetParent(parent.transform);
        return obj.AddComponent<T>();
    }

    /// <summary>
    /// A null onClick leaves the button without a listener. It stays enabled and interactable, so a
    /// click on it only selects it.
    /// </summary>
    private static Button Knopf(string name, Action onClick, string tag = "Untagged", GameObject parent = null)
    {
        var button = Add<Button>(name, parent);
        button.gameObject.tag = tag;
        if (onClick != null)
            button.onClick.AddListener(onClick);
        return button;
    }

    /// <summary>Sets a field as the editor's serialization does, private [SerializeField] ones too.</summary>
    private static void Set(object target, string field, object value)
    {
        // The lookup covers fields declared on the type and public inherited ones, but not private
        // fields of a base class.
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(target, value);
    }
}
