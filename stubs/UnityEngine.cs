// Stand-in for the Unity engine: only what the menu and the example call.
using System;
using System.Collections;
using System.IO;
using System.Reflection;
namespace UnityEngine
{
    public class SpaceAttribute : Attribute { public SpaceAttribute(float height) { } }
    public class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }
    public enum KeyCode { Escape }
    public class GameObject
    {
        public string name;
        public GameObject transform => this;
        public GameObject(string name) => this.name = name;
        public void SetActive(bool value) => Console.WriteLine(name + (value ? " shown" : " hidden"));
    }
    public class MonoBehaviour
    {
        public object component;
        public T GetComponent<T>() => (T)component;
        /// <summary>
        /// Returns nothing and creates no copy, unlike Unity, which clones the original under the
        /// parent and returns the clone.
        /// </summary>
        public static void Instantiate(GameObject original, GameObject parent) =>
            Console.WriteLine(original.name + " placed on " + parent.name);
        /// <summary>
        /// Runs the whole coroutine at once and ignores what it yields, unlike Unity, which
        /// advances it across frames.
        /// </summary>
        public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } }
        public void SendMessage(string methodName, object value = null)
        {
            var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
        }
    }
    public class AudioSource { public float volume = 1; public void Play() => Console.WriteLine("music plays"); }
    public static class AudioListener { public static bool pause; }
    public static class Input
    {
        public static string keyPressed;
        public static bool GetKeyDown(KeyCode key) => key.ToString() == keyPressed;
    }
    public static class Application
    {
        public static bool hasQuit;
        public static void Quit() { hasQuit = true; Console.WriteLine("quit"); }
        public static void OpenURL(string url) => Console.WriteLine("open " + url);
    }
    public static class PlayerPrefs
    {
        public static int GetInt(string key, int defaultValue = 0) =>
            File.Exists("PlayerPrefs/" + key) ? int.Parse(File.ReadAllText("PlayerPrefs/" + key)) : defaultValue;
        public static void SetInt(string key, int value) =>
            File.WriteAllText(Directory.CreateDirectory("PlayerPrefs").FullName + "/" + key, value + "\n");
        public static void DeleteAll() => Directory.CreateDirectory("PlayerPrefs").Delete(true);
    }
}
namespace UnityEngine.SceneManagement
{
    public static class SceneManager { public static void LoadScene(string name) => Console.WriteLine("load scene " + name); }
}
