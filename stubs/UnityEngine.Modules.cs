// Stand-ins for Unity's UI Text and scene loading.
using System;

namespace UnityEngine.UI {
    public class Text : Component {
        string shown;
        public string text { set { if (value != shown) Console.WriteLine(gameObject.name + ": " + value); shown = value; } }
    }
}

namespace UnityEngine.SceneManagement {
    public static class SceneManager {
        public static Action<int> build;
        /// <summary>
        /// Loads at once by calling the build callback, whereas Unity loads the new scene in the
        /// next frame.
        /// </summary>
        public static void LoadScene(int index) {
            GameObject.scene.RemoveAll(o => !o.kept);
            build(index);
        }
    }
}
