// Unity UI and scenes stand-in.
namespace UnityEngine.UI
{
    public class Text : MonoBehaviour { public string text; }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static System.Collections.Generic.Dictionary<string, System.Action> scenes = new();

        public static void LoadScene(string sceneName)
        {
            Engine.objects.Clear();
            // Loads immediately; Unity finishes loading next frame.
            scenes[sceneName]();
        }
    }
}
