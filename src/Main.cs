/*
 * Handles the main navigation buttons: loading scenes by index, moving back and forward through a
 * scene history kept in Speicher, opening external links, and forwarding settings-panel steps to
 * Einstallungen. Awake stores the instance so that static callers such as Einstallungen can reach
 * zurueck and Startmenue.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Timers;

using TMPro;


public class Main : MonoBehaviour
{
  

    public static Main Instance { get; private set; }

    public void Awake()
    {
        Instance = this;
    }
  
    
    void Update()
    {
        

    }

    public void Anschluesse()
    {
        
        UnityEngine.SceneManagement.SceneManager.LoadScene(1);
        Speicher.SceneSafe_Static(1);
    }
    public void Startmenue() {
        UnityEngine.SceneManagement.SceneManager.LoadScene(0);
        Speicher.clear_Static();
    }
    /// <summary>
    /// If stepping back would reach position 0 or below, the start menu is loaded and Speicher is
    /// cleared. For example, a position of 1 gives 1 - 1 = 0. Otherwise aSceneChange_static(false)
    /// runs before getScene_Static, so the scene loaded is read after the position changes.
    /// </summary>
    public void zurueck()
    {
        if (Speicher.getaScene_Static() - 1 <= 0) {
            Debug.Log("if-case");
            Startmenue();


        }
        else
        {
            Debug.Log("else-case");
            Speicher.aSceneChange_static(false);
            SceneManager.LoadScene(Speicher.getScene_Static());

        }
    }
    public void wiederholen() {
        Debug.Log("wiederholen");
        // Steps forward only while a later entry exists; the position moves before the scene is read.
        if (Speicher.getaScene_Static() < Speicher.getScenelength_Static())
        {
            Speicher.aSceneChange_static(true);
            SceneManager.LoadScene(Speicher.getScene_Static());
           
        }
       
       
        
    }
    
    /// <summary>
    /// Expects the scene index as text from a UI event, and a non-numeric string only logs an
    /// error. gewaehlt is reset before the load, and the index is recorded afterwards.
    /// </summary>
    public void weiter(string sceneText)
    {
        
        
        if (int.TryParse(sceneText, out int scene))
        {
            Speicher.gewaehlt_static(false);
            SceneManager.LoadScene(scene);
            Debug.Log("scene in main.cs= " + scene);
            Speicher.SceneSafe_Static(scene);

        }
        else
        {
            Debug.LogError("Couldn´t parse String to int");
        }
        
        
        
    }
    /// <summary>
    /// Resets gewaehlt before stepping, because Einstallungen.EinstReturn and Update branch on
    /// Speicher.getgew.
    /// </summary>
    public void EinstWeiter()
    {
        Speicher.gewaehlt_static(false);

        Einstallungen.EinstWeiter_static();
    
    }
    public void EinstReturn()
    {
        
            Einstallungen.EinstReturn_static();
       
        
    }
    public void settings()
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene(3);

        Speicher.SceneSafe_Static(3);
    }
    public void OpenPdf()
    {
        Application.OpenURL(Dweiss.Settings.Instance.pdflink);
    }
    public static void zurueck_static()
    {
        Instance.zurueck();
    }
    public static void start_static()
    {
        Instance.Startmenue();
    }
    public void github()
    {
        Application.OpenURL("https://git.example/beamer-programm");
    }
    /// <summary>
    /// Stores the setting name in Speicher, then loads scene 2 and records it in the history.
    /// </summary>
    public void einstWaehlen(String einst)
    {
        Speicher.einstwaehlen_static(einst);
        SceneManager.LoadScene(2);
        
        Speicher.SceneSafe_Static(2);
    }
    
}
