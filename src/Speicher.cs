/*
 * Keeps navigation and selection state across scene loads in a single persistent object that is
 * reached through static methods. lastScene and the cursor aScene form a history. SceneSafe
 * inserts a scene at the cursor and advances it, aSceneChange moves the cursor, and getScene reads
 * the entry just before the cursor. It also stores a selected flag, a chosen setting string and a
 * remote key string.
 */
using System.Collections.Generic;
using UnityEngine;

public class Speicher : MonoBehaviour
{
    /// <summary>
    /// History of scene numbers; aScene counts the entries before the cursor.
    /// </summary>
    public List<int> lastScene = new List<int>();

    public static Speicher Instance { get; private set; }
    private int aScene;
    private bool gewaehlt;
    private string einstnv;
    private string fbtaste;

    private void Awake()
    {
        // The object survives scene loads. When more than one object tagged Main exists, this one
        // is destroyed and Instance stays on the surviving one.
        if (GameObject.FindGameObjectsWithTag("Main").Length > 1)
            Destroy(gameObject);
        else
            Instance = this;
        DontDestroyOnLoad(gameObject);

    }
    private void SceneSafe(int scene)
    {
        // Inserts at the cursor rather than appending, so later entries shift right: with [1,2,3]
        // and aScene 2, SceneSafe(5) gives [1,2,5,3] and aScene 3.
        lastScene.Insert(aScene, scene);
        Debug.Log("scene in Speicher.cs= "+scene);
        aScene++;
        Debug.Log("Stelle2: " + aScene);
    }
    /// <summary>
    /// Moves only the cursor, with no bounds check; getScene needs aScene between 1 and Count.
    /// </summary>
    private void aSceneChange(bool plus)
    {
        if (plus)
        {
            aScene++;
        }
        else
        {
            aScene--;
        }
    }
    private int getScene()
    {
        Debug.Log(lastScene[aScene-1] + " ; " + aScene);
        // With aScene 0 the index is -1 and the List indexer throws ArgumentOutOfRangeException.
        return lastScene[aScene-1];
    }
    private void clearScenes()
    {
        // The list and the cursor are reset together so the cursor never points past an empty
        // history.
        lastScene.Clear();
        aScene = 0;
    }
    private void gewaehltSet(bool b)
    {
        gewaehlt = b;
    }
    /// <summary>
    /// Statische Methoden für den Button-Aufruf
    /// </summary>
    /// <param name="b"></param>
    public static void gewaehlt_static(bool b)
    {
        Instance.gewaehltSet(b);
    }
    public static bool getgew()
    {
        return Instance.gewaehlt;
    }
    public static void SceneSafe_Static(int scene)
    {
        Instance.SceneSafe(scene);
    }
    public static void aSceneChange_static(bool plus)
    {
        Instance.aSceneChange(plus);
    }
    public static int getaScene_Static()
    {
        return Instance.aScene;
    }
    public static int getScene_Static()
    {
        return Instance.getScene();
    }
    public static void clear_Static()
    {
        Instance.clearScenes();
    }
    public static int getScenelength_Static()
    {
        return Instance.lastScene.Count;
    }
    /// <summary>
    /// statische Methoden für Einstellung-Wahl
    /// </summary>
    public static void einstwaehlen_static(string einst)
    {
        // Choosing a setting also sets gewaehlt, so getgew returns true until
        // gewaehlt_static(false).
        Instance.einstsetzen(einst);
        gewaehlt_static(true);
    }
    private void einstsetzen(string einst)
    {
        einstnv = einst;
        
    }
    public static string einst_static()
    {
        return Instance.einstnv;
    }

    //fernbedientasten

    private void fbtaste_Setzen(string fb)
    {
        fbtaste = fb;
    }

    public static void fbtaste_static(string fb)
    {
        // Stored as given; fbtaste_rueck returns the last value, or null before the first call.
        Instance.fbtaste_Setzen(fb);
    }
    public static string fbtaste_rueck()
    {
        return Instance.fbtaste;
    }
}
