/*
 * Enables the Button component on its own GameObject when it wakes.
 */
using UnityEngine;
using UnityEngine.UI;

public class deakt : MonoBehaviour
{
    private Button button;
    private void Awake()
    {
        button = GetComponent<Button>();
        button.enabled = true;
    }
}
