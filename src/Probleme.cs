/*
 * Switches a screen between a start image and eight problem panels, and shows or hides an admin
 * object from a Settings flag. Start registers the instance used by the static entry points, hides
 * every panel, shows the start image and applies the admin flag. auswahl_static shows a single
 * panel by index. zurueck_static goes to Main when the start image is showing and otherwise resets
 * the screen by running Start again.
 */
using UnityEngine;
using Dweiss;

public class Probleme : MonoBehaviour
{
    public GameObject Startbild;
    public GameObject problem0;
    public GameObject problem1;
    public GameObject problem2;
    public GameObject problem3;
    public GameObject problem4;
    public GameObject problem5;
    public GameObject problem6;
    public GameObject problem7;

    public GameObject admin;

    /// <summary>
    /// Assigned in Start, so the static methods need Start to have run first.
    /// </summary>
    public static Probleme Instance { get; private set; }

    private bool show;

    public void Start()
    {
        Instance = this;
        hide();
        showStart(true);
        hideadmin();
    }

    private void hideadmin()
    {
        // The admin object is active exactly when Settings.Instance.show is true.
        show = Settings.Instance.show;
        if (show)
        {
            admin.SetActive(true);
        }
        else
        {
            admin.SetActive(false);
        }
    }

    private void hide()
    {
        problem0.SetActive(false);
        problem1.SetActive(false);
        problem2.SetActive(false);
        problem3.SetActive(false);
        problem4.SetActive(false);
        problem5.SetActive(false);
        problem6.SetActive(false);
        problem7.SetActive(false);
    }

    private void showStart(bool anzeigen)
    {
        Startbild.SetActive(anzeigen);
    }

    /// <summary>
    /// Hides all panels and the start image first, so only the chosen panel is visible;
    /// auswahl_static(3) leaves just problem3 active.
    /// </summary>
    private void showProblem(int problem)
    {
        hide();
        showStart(false);
        getProblem(problem).SetActive(true);
    }

    /// <summary>
    /// Indices 0 to 7 map to problem0 to problem7; any other value logs a message and yields null.
    /// </summary>
    private GameObject getProblem(int problem)
    {
        GameObject pro;
        switch (problem)
        {
            case 0:
                pro = problem0;
                break;
            case 1:
                pro = problem1;
                break;
            case 2:
                pro = problem2;
                break;
            case 3:
                pro = problem3;
                break;
            case 4:
                pro = problem4;
                break;
            case 5:
                pro = problem5;
                break;
            case 6:
                pro = problem6;
                break;
            case 7:
                pro = problem7;
                break;
            default:
                pro = null;
                Debug.Log("ungueltiges Problem");
                break;
        }
        return pro;
    }
    private void zurueck()
    {
        // Back works in two steps: from a panel, Start restores the start view, registers Instance
        // again and rereads the admin flag; from the start view, control passes to Main.
        if (Startbild.activeSelf)
        {
            Main.zurueck_static();
        }
        else { Start(); }
    }

    /// <summary>
    /// statische Alternativen für den Button-Aufruf
    /// </summary>

    public static void zurueck_static()
    {
        Instance.zurueck();
    }
    public static void auswahl_static(int auswahl)
    {
        Instance.showProblem(auswahl);
    }
}
