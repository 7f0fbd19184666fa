using UnityEngine;
using TMPro;

/// <summary>
///    Sample script showcasing some of the basic functionality of the DropdownList.
/// </summary>
public class DropdownSample : MonoBehaviour
{
    [SerializeField] private TextMeshProUGUI text = null;
    [SerializeField] private TMP_Dropdown dropdownWithoutPlaceholder = null;
    [SerializeField] private TMP_Dropdown dropdownWithPlaceholder = null;

    public void OnButtonClick() {

        // A value of -1 means nothing is chosen. Only the placeholder dropdown is checked.
        text.text = dropdownWithPlaceholder.value > -1 ?("Selected values:\n" + dropdownWithoutPlaceholder.value + " - " + dropdownWithPlaceholder.value) :"Error: Please make a selection";

    }
}
