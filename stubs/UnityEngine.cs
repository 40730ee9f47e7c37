// Stand-in for the Unity engine, which these machines lack: the members that the game's scripts
// call, and PlayerLoop, which plays the engine's part of starting and updating them frame by frame.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        internal static readonly List<GameObject> all = new List<GameObject>();
        readonly List<Component> components = new List<Component>();
        public string name;
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            all.Add(this);
        }

        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value) { activeSelf = value; }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        /// <summary>
        /// Unlike Unity, which runs Awake and OnEnable on a newly added script, this stub calls
        /// nothing on the new component.
        /// </summary>
        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);

        public T[] GetComponents<T>() => components.OfType<T>().ToArray();

        // The first active object of that name, in the order the objects were made.
        public static GameObject Find(string name) => all.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        public Component GetComponent(Type type) => gameObject.GetComponent(type);

        // This object's components, then those of its active children, depth first.
        public T[] GetComponentsInChildren<T>() => gameObject.GetComponents<T>()
            .Concat(transform.children.Where(c => c.gameObject.activeSelf).SelectMany(c => c.GetComponentsInChildren<T>()))
            .ToArray();
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;
        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.Euler(0, 0, 0);

        public Transform parent
        {
            get => parentTransform;
            // Unlike Unity, which keeps the world position and so rewrites localPosition when the
            // parent changes, this setter leaves localPosition and localRotation as they were.
            set
            {
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
            }
        }

        /// <summary>
        /// Only direct children are matched, by exact name; Unity's Transform.Find also accepts a
        /// path such as a/b.
        /// </summary>
        public Transform Find(string name) => children.FirstOrDefault(c => c.gameObject.name == name);
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public static void print(object message) { Console.WriteLine(message); }
    }

    public class MeshRenderer : Component
    {
        public bool enabled = true;
    }

    public class Animator : Behaviour
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HideInInspector : Attribute
    {
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
    }

    public struct Quaternion
    {
        public float x, y, z, w;

        // Rotates about z, then x, then y, by the given degrees.
        public static Quaternion Euler(float x, float y, float z)
        {
            double hx = x * Math.PI / 360, hy = y * Math.PI / 360, hz = z * Math.PI / 360;
            double cx = Math.Cos(hx), sx = Math.Sin(hx), cy = Math.Cos(hy), sy = Math.Sin(hy), cz = Math.Cos(hz), sz = Math.Sin(hz);
            return new Quaternion
            {
                x = (float)(cy * sx * cz + sy * cx * sz),
                y = (float)(sy * cx * cz - cy * sx * sz),
                z = (float)(cy * cx * sz - sy * sx * cz),
                w = (float)(cy * cx * cz + sy * sx * sz),
            };
        }

        public override string ToString() => $"({x:F5}, {y:F5}, {z:F5}, {w:F5})";
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

        public Color(float r, float g, float b) : this(r, g, b, 1) { }

        public static Color white => new Color(1, 1, 1);

        public override string ToString() => $"RGBA({r:F3}, {g:F3}, {b:F3}, {a:F3})";
    }

    public static class Mathf
    {
        public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0, 1);
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public enum KeyCode { J, K, L, V }

    public static class Input
    {
        internal static KeyCode[] keysDown = new KeyCode[0];

        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
    }

    // Keeps its keys in a text file, one key=value a line: read when first used, written on each Set.
    public static class PlayerPrefs
    {
        static string file = "PlayerPrefs.txt";
        static Dictionary<string, string> values;

        public static string path
        {
            get => file;
            set { file = value; values = null; }
        }

        static Dictionary<string, string> Values => values ??= File.Exists(file)
            ? File.ReadAllLines(file).Select(line => line.Split('=', 2)).ToDictionary(pair => pair[0], pair => pair[1])
            : new Dictionary<string, string>();

        /// <summary>
        /// Unlike Unity, which holds changes in memory until Save or quit, each Set here rewrites
        /// the whole file.
        /// </summary>
        static void Set(string key, string value)
        {
            Values[key] = value;
            File.WriteAllLines(file, Values.Select(pair => pair.Key + "=" + pair.Value));
        }

        public static bool HasKey(string key) => Values.ContainsKey(key);

        public static string GetString(string key) => Values.TryGetValue(key, out var value) ? value : "";

        public static void SetString(string key, string value) { Set(key, value); }

        public static int GetInt(string key) => int.TryParse(GetString(key), out var value) ? value : 0;

        public static void SetInt(string key, int value) { Set(key, value.ToString()); }
    }

    // The engine's player loop: each RunFrame is one frame of the scene.
    public static class PlayerLoop
    {
        // Sets the frame's time and keys, starts the scripts not started yet, then updates them,
        // in the order in which their objects were made.
        public static void RunFrame(float deltaTime, params KeyCode[] keys)
        {
            Time.deltaTime = deltaTime;
            Input.keysDown = keys;
            var scripts = GameObject.all.Where(g => g.activeInHierarchy)
                .SelectMany(g => g.GetComponents<MonoBehaviour>()).Where(s => s.enabled).ToList();
            foreach (var script in scripts.Where(s => !s.started))
            {
                script.started = true;
                Call(script, "Start");
            }
            foreach (var script in scripts)
            {
                Call(script, "Update");
            }
        }

        // Drops every object, for a fresh scene.
        public static void NewScene() { GameObject.all.Clear(); }

        /// <summary>
        /// Only Start and Update are ever sent; Unity also sends messages such as LateUpdate and
        /// OnDisable.
        /// </summary>
        static void Call(MonoBehaviour script, string method)
        {
            for (var type = script.GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
            {
                var found = type.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, Type.EmptyTypes);
                if (found != null)
                {
                    found.Invoke(script, BindingFlags.DoNotWrapExceptions, null, null, null);
                    return;
                }
            }
        }
    }
}
