// A stand-in for the Unity engine: what src/ uses.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// Removes at once; Unity destroys at the end of the frame.
        /// </summary>
        public static void Destroy(Object obj) => Engine.scene.RemoveAll(c => c == obj || c.gameObject == obj);

        public static void DontDestroyOnLoad(Object obj) { }

        public static T[] FindObjectsOfType<T>() => Engine.scene.Where(c => c.gameObject.activeSelf).OfType<T>().ToArray();
    }

    public class GameObject : Object
    {
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            Engine.scene.Add(component);
            return component;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        internal bool awake;
    }

    public class MonoBehaviour : Component
    {
        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                Engine.routines.Add(routine);
            }
        }
    }

    public static class Engine
    {
        internal static List<Component> scene = new();
        internal static List<IEnumerator> routines = new();

        public static void Frame()
        {
            foreach (Component component in scene.Where(c => !c.awake).ToArray())
            {
                component.awake = true;
                // Awake runs here only at the next Frame, and only a non-public Awake is found;
                // Unity calls Awake at once from AddComponent.
                component.GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
            }
            routines.RemoveAll(routine => !routine.MoveNext());
        }
    }

    public class Transform : Component { }

    public class ParticleSystem : Component { }

    public record struct Vector3(float x, float y, float z);

    public class HeaderAttribute(string header) : System.Attribute
    {
        public readonly string header = header;
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, int> ints = new();

        public static int GetInt(string key) => ints.GetValueOrDefault(key);

        public static void SetInt(string key, int value) => ints[key] = value;
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }
}
