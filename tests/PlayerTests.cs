/*
 * Plays whole user sessions through Player.Execute and checks what the screen listing prints.
 * Capture redirects Console.Out to a StringWriter, so both error lines and the listing can be
 * asserted as text. Screen splits the listing into lines, with "scene N" first and one line per
 * active object after it. Tooltip picks the tooltip's line, which is absent while the panel is
 * hidden. Each test calls Start first because the engine's objects are static and would otherwise
 * carry over from the previous test.
 */
using System;
using System.IO;
using System.Linq;
using Dweiss;
using UnityEngine;
using Xunit;

/// <summary>Each test starts the player anew and feeds it commands as a user types them.</summary>
public class PlayerTests
{
    /// <summary>What the player prints while it runs the action.</summary>
    private static string Capture(Action action)
    {
        var console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try
        {
            action();
        }
        finally
        {
            // Restoring in finally keeps a failing action from leaving the console redirected for
            // later tests.
            Console.SetOut(console);
        }
        return output.ToString();
    }

    private static string Do(params string[] lines) => Capture(() => Array.ForEach(lines, Player.Execute));

    /// <summary>
    /// TrimEntries strips the two spaces the listing puts before each object, and
    /// RemoveEmptyEntries drops the empty piece after the last newline. For example, "  COMP2B (not
    /// interactable)" becomes "COMP2B (not interactable)".
    /// </summary>
    private static string[] Screen() => Do("screen").Split('\n', StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries);

    private static string Tooltip() => Screen().FirstOrDefault(line => line.StartsWith("Tooltip"));

    /// <summary>
    /// Whatever Start prints is discarded.
    /// </summary>
    private static void Start() => Capture(Player.Start);

    [Fact]
    public void NavigationUndVerlauf()
    {
        Start();
        Do("click Anschluesse");
        Assert.Equal("scene 1", Screen()[0]);
        Do("click return");
        Assert.Equal("scene 0", Screen()[0]);
        // Split leads to scene 5, so return goes back to 4, and the next return to 0, following
        // the history.
        Do("click Fernbedienung", "click Split", "click return");
        Assert.Equal("scene 4", Screen()[0]);
        Do("click return");
        Assert.Equal("scene 0", Screen()[0]);
        Do("click Fernbedienung", "click Split", "click home");
        Assert.Equal("scene 0", Screen()[0]);
        // Home empties the history. After scene 0 has been built twice, exactly one object is
        // tagged Main.
        Assert.Equal(0, Speicher.getScenelength_Static());
        Assert.Same(GameObject.FindGameObjectsWithTag("Main").Single(), Speicher.Instance.gameObject);
    }

    [Fact]
    public void AnschlussUndBedienfeldTooltips()
    {
        Start();
        Do("click Anschluesse", "hover COMP2B");
        Assert.Contains("COMP2B (not interactable)", Screen());
        // Rich text tags are kept as written, and the listing shows each line break as a backslash
        // followed by n.
        Assert.Equal("Tooltip: <color=#ff0000>Computer 2-Anschluss</color>\\nÜberträgt Bild vom Computer zum Beamer\\nKann auch als Bildausgang verwendet werden", Tooltip());
        Do("leave");
        Assert.Contains("COMP2B", Screen());
        Assert.Null(Tooltip());
        Do("hover EscB");
        Assert.Contains("EscB (not interactable)", Screen());
        Assert.Equal("Tooltip: <color=#ff0000>Esc-Taste</color>\\nBeendet verwendete Funktion\\nRückkehr zu vorherigem Menü", Tooltip());
        Do("hover DEL");
        // DEL has an ObjectHighlightandTT but shows no tooltip.
        Assert.Null(Tooltip());
    }

    [Fact]
    public void VorNachZurueck()
    {
        Start();
        Do("click Fernbedienung", "click Split", "click return", "click vor");
        Assert.Equal("scene 5", Screen()[0]);
        // Vor at the end of the history prints no exception and leaves the scene unchanged.
        Assert.DoesNotContain("Exception", Do("click vor"));
        Assert.Equal("scene 5", Screen()[0]);
    }

    [Fact]
    public void ZurueckTooltipMitTipps()
    {
        Start();
        Do("click Anschluesse", "hover return");
        // Before Tipps is clicked, the return tooltip shows only the button's name.
        Assert.Equal("Tooltip: return", Tooltip());
        Do("leave", "click Tipps", "hover return");
        Assert.Equal("Tooltip: <color=#ff0000>Zurück</color>\\nBringt dich zur letzten Seite zurück", Tooltip());
    }

    [Fact]
    public void EinstellungenSchrittweise()
    {
        // These are the same names as Szenen.Seiten, in page order.
        string[] seiten = { "Bild", "Signal", "Installation", "Display", "Betrieb", "Verwaltung", "Netzwerk", "Speicher1" };
        Start();
        Do("click Einstellungen", "click Alle");
        for (int i = 0; i < seiten.Length; i++)
        {
            var screen = Screen();
            // Intersect keeps only the page names on screen, so this checks that exactly the i-th
            // page is shown. For example, at i = 7 only Speicher1 is shown, and del replaces
            // weiter.
            Assert.Equal(new[] { seiten[i] }, screen.Intersect(seiten));
            Assert.Equal(i == 7, screen.Contains("del"));
            Assert.Equal(i < 7, screen.Contains("weiter"));
            Do("click weiter");
        }
        Start();
        Do("click Einstellungen", "click Alle", "click zurueck");
        // Zurueck on the first page returns to scene 0 here, whereas zurueck after choosing a page
        // by name returns to scene 3.
        Assert.Equal("scene 0", Screen()[0]);
    }

    [Fact]
    public void EinstellungNachNamen()
    {
        Start();
        Do("click Einstellungen", "click Netzwerk");
        var screen = Screen();
        Assert.Equal("scene 2", screen[0]);
        Assert.Contains("Netzwerk", screen);
        Assert.Contains("del", screen);
        Assert.DoesNotContain("weiter", screen);
        Assert.DoesNotContain("Bild", screen);
        Do("click zurueck");
        Assert.Equal("scene 3", Screen()[0]);
    }

    [Fact]
    public void FernbedienungsTasten()
    {
        Start();
        Do("click Fernbedienung", "hover CK");
        Assert.Contains("CK (not interactable)", Screen());
        Assert.Equal("Tooltip: <color=#ff0000>Computer</color>\\nComputer-Eingang umschalten", Tooltip());
        Do("leave", "hover Split");
        Assert.Contains("CK", Screen());
        Do("click Split");
        var screen = Screen();
        Assert.Equal("scene 5", screen[0]);
        Assert.Contains("Split", screen);
        Assert.DoesNotContain("Aspect", screen);
    }

    [Fact]
    public void ProblemSeiten()
    {
        string[] seiten = { "Startbild", "problem0", "problem1", "problem2", "problem3", "problem4", "problem5", "problem6", "problem7" };
        Start();
        Do("click Probleme", "click klick3");
        Assert.Equal(new[] { "problem3" }, Screen().Intersect(seiten));
        Do("click zurueck");
        Assert.Equal(new[] { "Startbild" }, Screen().Intersect(seiten));
        Assert.DoesNotContain("admin", Screen());
        Do("click zurueck");
        Assert.Equal("scene 0", Screen()[0]);
        // Settings.Instance is a shared singleton. The finally block puts show back to false,
        // which EinstellungenKommenAusDerDatei expects.
        Settings.Instance.show = true;
        try
        {
            Start();
            Do("click Probleme");
            Assert.Contains("admin", Screen());
        }
        finally
        {
            Settings.Instance.show = false;
        }
    }

    [Fact]
    public void LinkDialog()
    {
        Start();
        Do("click Probleme", "click Link");
        var screen = Screen();
        Assert.Contains("Titel: " + Settings.Instance.dialogtitel, screen);
        Assert.Contains("Text: " + Settings.Instance.dialogtext, screen);
        Assert.Contains("OpenURL: " + Settings.Instance.link, Do("click Ja"));
        // Ja opens the link and hides the dialog panel, so its buttons leave the listing.
        Assert.DoesNotContain("Ja", Screen());
        Do("click Link");
        Assert.DoesNotContain("OpenURL", Do("click Nein"));
        Assert.DoesNotContain("Nein", Screen());
    }

    [Fact]
    public void AnleitungUndRepository()
    {
        Start();
        Assert.Contains("OpenURL: " + Settings.Instance.pdflink, Do("click Anleitung"));
        Assert.Contains("OpenURL: https://git.example/beamer-programm", Do("click Git"));
        Settings.Instance.showgit = false;
        try
        {
            Start();
            Assert.DoesNotContain("Git", Screen());
        }
        finally
        {
            // This puts back the true that the settings file holds.
            Settings.Instance.showgit = true;
        }
    }

    [Fact]
    public void DropdownBeispiel()
    {
        Start();
        Do("click Bestaetigen");
        Assert.Contains("Ausgabe: Error: Please make a selection", Screen());
        // Select writes the dropdown values directly, without any pointer events.
        Do("select DropdownOhnePlatzhalter 1", "select DropdownMitPlatzhalter 2", "click Bestaetigen");
        Assert.Contains("Ausgabe: Selected values:\\n1 - 2", Screen());
    }
}
