// Stand-in for Unity's scene manager and UI.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager {
        public static string loaded;

        /// <summary>
        /// This stub swaps scenes at once, while Unity waits until the next frame.
        /// </summary>
        public static void LoadScene(string name) => (loaded, GameObject.scene, GameObject.routines) = (name, new(), new());
    }
}

namespace UnityEngine.UI
{
    public class Text : Component { public string text; }
    public class Image : Component { public float fillAmount { get; set => field = Math.Clamp(value, 0, 1); } }
}
