// Stand-in for TextMeshPro (TMPro) in Unity: only the members that the scripts in src/ call. Rich
// text tags are kept as they are, as nothing is rendered here.
using UnityEngine;

namespace TMPro
{
    public class TextMeshProUGUI : MonoBehaviour
    {
        public string text;

        public void SetText(string sourceText, bool syncTextInputBox)
        {
            text = sourceText;
        }

        /// <summary>No mesh is drawn here, so there is nothing to rebuild.</summary>
        public void ForceMeshUpdate()
        {
        }
    }

    public class TMP_Dropdown : MonoBehaviour
    {
        public int value;
    }
}
