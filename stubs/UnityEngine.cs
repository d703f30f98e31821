// Stand-in for the Unity engine; each script is its own object.
using System;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
        public bool activeSelf = true;

        public void SetActive(bool value) => activeSelf = value;
        public T GetComponent<T>() => this is T found ? found : default;

        /// <summary>
        /// Calls only non-public methods, unlike Unity's SendMessage, which calls public ones too.
        /// </summary>
        public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
    }

    public class MonoBehaviour : GameObject { }

    public enum KeyCode { Tab, LeftShift, RightShift, Return }

    public static class Input
    {
        public static KeyCode[] keys = [];

        /// <summary>
        /// Unlike Unity, where GetKeyDown is true only in the frame of the press, both methods here
        /// are true in every frame the key is held.
        /// </summary>
        public static bool GetKeyDown(KeyCode key) => keys.Contains(key);
        public static bool GetKey(KeyCode key) => keys.Contains(key);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class PlayerPrefs
    {
        public static string GetString(string key) => Environment.GetEnvironmentVariable(key) ?? "";
        public static void SetString(string key, string value) => Environment.SetEnvironmentVariable(key, value);
    }

    public class HeaderAttribute(string header) : Attribute
    {
        public string header = header;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string loadedScene;
        public static void LoadScene(string sceneName) => loadedScene = sceneName;
    }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem
    {
        public static EventSystem current = new();
        public GameObject currentSelectedGameObject;
    }
}

namespace UnityEngine.UI
{
    public class Selectable : MonoBehaviour
    {
        public bool interactable = true;
        public Selectable selectOnUp, selectOnDown;

        public void Select() => EventSystems.EventSystem.current.currentSelectedGameObject = this;
        public Selectable FindSelectableOnUp() => selectOnUp;
        public Selectable FindSelectableOnDown() => selectOnDown;
    }

    public class Button : Selectable
    {
        public Action onClick;
    }

    public class InputField : Selectable { }

    public class Text : MonoBehaviour
    {
        public string text;
    }
}
