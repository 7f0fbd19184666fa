// Stands in for the outside Dweiss settings package, which no registry serves: only the shared
// settings that the scripts read, from StreamingAssets/Settings.json beside the program.
using System.IO;
using UnityEngine;

namespace Dweiss
{
    public class Settings
    {
        public string link;
        public string pdflink;
        public string dialogtitel;
        public string dialogtext;
        public bool show;
        public bool showgit;

        private static Settings instance;

        /// <summary>
        /// Read once from the settings file, at the first call.
        /// </summary>
        public static Settings Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = JsonUtility.FromJson<Settings>(File.ReadAllText(Path.Combine(Application.streamingAssetsPath, "Settings.json")));
                }
                return instance;
            }
        }
    }
}
