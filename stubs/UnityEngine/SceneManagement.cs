// Stand-in for Unity's scene management (UnityEngine.SceneManagement): only the member that the
// scripts in src/ call.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>The load takes effect at the next frame, built by the scene's registered builder.</summary>
        public static void LoadScene(int sceneBuildIndex)
        {
            Engine.pendingScene = sceneBuildIndex;
        }
    }
}
