using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class DialogBox : MonoBehaviour
{
    public string title;
    public string text;
    public GameObject dialogBoxPanel;
    public Button yesButton;
    public Button noButton;
    /// <summary>
    /// Set in Start, so ShowDialogBox called before this object has started finds it null.
    /// </summary>
    public static DialogBox instance; // Singleton-Instanz

    void Start()
    {
        instance = this;

        // The panel begins hidden and is shown only through ShowDialogBox.
        dialogBoxPanel.SetActive(false); // Dialogbox abblenden

        // Button-Event für den "Ja"-Button registrieren
        yesButton.onClick.AddListener(OnYesButtonClick);

        // Button-Event für den "Nein"-Button registrieren
        noButton.onClick.AddListener(OnNoButtonClick);
    }

    void OnYesButtonClick()
    {
        Debug.Log("Ja wurde ausgewählt.");
        // The target URL comes from the shared settings, so the same dialog confirms every
        // external link.
        Application.OpenURL(Dweiss.Settings.Instance.link);

        dialogBoxPanel.SetActive(false); // Dialogbox ausblenden
        // Without clearing the selection the Yes button would stay highlighted the next time the
        // dialog opens.
        EventSystem.current.SetSelectedGameObject(null); // Setzt die Auswahl auf null

    }

    void OnNoButtonClick()
    {
        Debug.Log("Nein wurde ausgewählt.");

        dialogBoxPanel.SetActive(false); // Dialogbox ausblenden
        EventSystem.current.SetSelectedGameObject(null); // Setzt die Auswahl auf null

    }

    public static void ShowDialogBox()
    {
        instance.dialogBoxPanel.SetActive(true); // Dialogbox einblenden
    }
}
