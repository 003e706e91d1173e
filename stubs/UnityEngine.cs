// Stand-in for the Unity engine: only what the menu script and the example call. Each visible
// effect prints one line; PlayerPrefs keep one file a key in the folder PlayerPrefs/.
using System;
using System.Collections;
using System.IO;
using System.Reflection;
namespace UnityEngine
{
    public class SpaceAttribute : Attribute { public SpaceAttribute(float height) { } }
    public class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }
    public enum KeyCode { Escape }
    public class Transform { public string name; }
    public class GameObject
    {
        public string name;
        public Transform transform;
        public GameObject(string name) { this.name = name; transform = new Transform { name = name }; }
        public void SetActive(bool value) => Console.WriteLine(name + (value ? " shown" : " hidden"));
    }
    public class MonoBehaviour
    {
        public object component;
        public T GetComponent<T>() => (T)component;
        public static GameObject Instantiate(GameObject original, Transform parent)
        {
            Console.WriteLine(original.name + " placed on " + parent.name);
            return new GameObject(original.name);
        }
        public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } }
        public void SendMessage(string methodName, object value = null)
        {
            var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
        }
    }
    public class AudioSource
    {
        public float volume = 1;
        public void Play() => Console.WriteLine("music plays");
    }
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
        static string PathOf(string key) => Path.Combine("PlayerPrefs", key);
        public static int GetInt(string key, int defaultValue = 0) =>
            File.Exists(PathOf(key)) ? int.Parse(File.ReadAllText(PathOf(key))) : defaultValue;
        public static void SetInt(string key, int value)
        {
            Directory.CreateDirectory("PlayerPrefs");
            File.WriteAllText(PathOf(key), value + "\n");
        }
        public static void DeleteAll() { if (Directory.Exists("PlayerPrefs")) Directory.Delete("PlayerPrefs", true); }
    }
}
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => Console.WriteLine("load scene " + sceneName);
    }
}
