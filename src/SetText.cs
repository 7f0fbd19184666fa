/*
 * Copies the dialog text from Settings into the assigned label when the component starts.
 */
using UnityEngine;
using TMPro;
using Dweiss;

public class SetText : MonoBehaviour
{
    public TextMeshProUGUI text;
	
	private void Start () 
	{

            text.SetText(Settings.Instance.dialogtext, true);
            text.ForceMeshUpdate();
	}
}
