// The host's part that Unity plays for the scripts in src/: it starts the engine stand-in with the
// scenes of Szenen.cs and takes the pointer's clicks and hovers as typed commands, one a line.
using System;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Player
{
    private static GameObject entered;

    public static void Main()
    {
        Start();
        string line;
        while ((line = Console.ReadLine()) != null)
            Execute(line);
    }

    /// <summary>A new start: the engine is emptied and the start menu is loaded.</summary>
    public static void Start()
    {
        Engine.Reset();
        entered = null;
        Szenen.Register();
        SceneManager.LoadScene(0);
        Engine.Frame();
    }

    /// <summary>Carries out one command, then runs one frame; a command that can't be carried out changes nothing.</summary>
    public static void Execute(string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        GameObject target = null;
        bool Found(string name)
        {
            target = GameObject.Find(name);
            if (target == null)
                Console.WriteLine("No active object named " + name);
            return target != null;
        }
        switch (words)
        {
            case []:
                return;
            case ["screen"]:
                Screen();
                break;
            case ["click", var name]:
                if (!Found(name))
                    return;
                Engine.Click(target);
                break;
            case ["hover", var name]:
                if (!Found(name))
                    return;
                entered = target;
                foreach (var handler in target.GetComponents<IPointerEnterHandler>())
                    Engine.Run(() => handler.OnPointerEnter(new PointerEventData { pointerEnter = entered }));
                break;
            case ["leave"]:
                if (entered == null)
                    return;
                foreach (var handler in entered.GetComponents<IPointerExitHandler>())
                    Engine.Run(() => handler.OnPointerExit(new PointerEventData { pointerEnter = entered }));
                entered = null;
                break;
            case ["select", var name, var number] when int.TryParse(number, out int value):
                if (!Found(name))
                    return;
                if (target.GetComponent<TMP_Dropdown>() is not TMP_Dropdown dropdown)
                {
                    Console.WriteLine(name + " is no dropdown");
                    return;
                }
                dropdown.value = value;
                break;
            default:
                Console.WriteLine("Unknown command: " + line);
                return;
        }
        Engine.Frame();
    }

    /// <summary>The loaded scene, then each object that is active with its parents, its text and whether its Button is not interactable.</summary>
    private static void Screen()
    {
        Console.WriteLine("scene " + Engine.scene);
        foreach (var obj in Engine.Active())
        {
            var text = obj.GetComponent<TextMeshProUGUI>();
            var button = obj.GetComponent<Button>();
            Console.WriteLine("  " + obj.name
                + (string.IsNullOrEmpty(text?.text) ? "" : ": " + text.text.Replace("\n", "\\n"))
                + (button != null && !button.interactable ? " (not interactable)" : ""));
        }
    }
}
