/*
 * Copies the dialog title from Settings into the assigned label when the component starts.
 */
using UnityEngine;
using TMPro;
using Dweiss;

public class Titel : MonoBehaviour
{
    public TextMeshProUGUI text;
	
	private void Start () 
	{

            text.SetText(Settings.Instance.dialogtitel, true);
            text.ForceMeshUpdate();
	}
}
