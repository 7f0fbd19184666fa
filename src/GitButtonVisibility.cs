using UnityEngine;

/// <summary>
/// Hides or shows the repository button according to the shared settings flag.
/// </summary>
public class GitButtonVisibility : MonoBehaviour
{

    public GameObject gitb;

    // Start is called before the first frame update
    void Start()
    {
        
        gitb.SetActive(Dweiss.Settings.Instance.showgit);
    }
}
