// A plain stand-in for Unity, not Unity: only the members that this project calls.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> keys = new Dictionary<string, object>();
        public static int GetInt(string key) { return keys.TryGetValue(key, out object v) && v is int i ? i : 0; }
        public static void SetInt(string key, int value) { keys[key] = value; }
        public static string GetString(string key) { return keys.TryGetValue(key, out object v) && v is string s ? s : ""; }
        public static void SetString(string key, string value) { keys[key] = value; }
        public static bool HasKey(string key) { return keys.ContainsKey(key); }
    }

    // Known by its hierarchy path.
    public class GameObject
    {
        internal static readonly Dictionary<string, GameObject> scene = new Dictionary<string, GameObject>();
        public GameObject(string path) { scene[path] = this; transform = new Transform { path = path, gameObject = this }; }
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; }
        // As in Unity, only an active object is found.
        public static GameObject Find(string path) { return scene.TryGetValue(path, out GameObject o) && o.activeSelf ? o : null; }
        public void SetActive(bool value) { activeSelf = value; }
    }

    // As in Unity, Find also finds an inactive child.
    public class Transform
    {
        internal string path;
        public GameObject gameObject;
        public Transform Find(string name) { return GameObject.scene.GetValueOrDefault(path + "/" + name)?.transform; }
    }
}
