// A plain stand-in for the Unity engine.
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public List<MonoBehaviour> children = new();
        public bool active = true;
        public float angle;
        public MonoBehaviour transform => this;
        public MonoBehaviour gameObject => this;
        public MonoBehaviour GetChild(int index) => children[index];
        public T GetComponent<T>() => (T)(object)this;
        public void SetActive(bool value) => active = value;
        public void Rotate(Vector3 eulers) => angle += eulers.z;
        public void Send(string message) => GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
    }

    public record struct Vector3(float z)
    {
        public static Vector3 forward = new(1);
        public static Vector3 operator *(Vector3 v, float d) => new(v.z * d);
    }

    public enum KeyCode { Escape }
    public static class Input { public static KeyCode? down; public static bool GetKeyDown(KeyCode key) => down == key; }
    public static class Time { public static float timeScale = 1; }
    /// <summary>
    /// Quit only sets a flag here; Unity's Application.Quit closes the player.
    /// </summary>
    public static class Application { public static bool quitAsked; public static void Quit() => quitAsked = true; }
}

namespace UnityEngine.SceneManagement
{
    public record struct Scene(string name);

    public static class SceneManager
    {
        static string[] buildScenes = { "menu", "game" };
        static Scene active;
        public static Action<Scene> loaded;
        public static Scene GetActiveScene() => active;
        public static void LoadScene(int buildIndex) => LoadSceneAsync(buildScenes[buildIndex]);
        /// <summary>
        /// Calls loaded at once and synchronously, unlike Unity, which completes an async load in
        /// later frames.
        /// </summary>
        public static void LoadSceneAsync(string name) => loaded(active = new(name));
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour { public string text; }
}
