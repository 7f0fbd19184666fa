using UnityEngine;
using TMPro;

/// <summary>
/// The tooltip panel that the hover scripts fill; it starts hidden.
/// </summary>
public class TooltipScreenSpaceUI : MonoBehaviour
{
    [SerializeField] private TextMeshProUGUI text;

    public static TooltipScreenSpaceUI Instance { get; private set; }

    private void Awake()
    {
        Instance = this;
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Shows the panel with the given TextMeshPro rich text.
    /// </summary>
    public static void ShowTooltip_Static(string tooltipText)
    {
        Instance.text.SetText(tooltipText, true);
        Instance.gameObject.SetActive(true);
    }
    public static void HideTooltip_Static()
    {
        Instance.gameObject.SetActive(false);
    }
}
