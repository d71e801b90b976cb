// A stand-in for the Unity engine, written from the game's calls: scene objects and their components.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        internal static readonly List<GameObject> all = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        public string name;
        /// <summary>
        /// The Transform is not in the component list, so GetComponent&lt;Transform&gt;() gives
        /// null in this stub, unlike Unity.
        /// </summary>
        public readonly Transform transform = new Transform();
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            all.Add(this);
        }

        /// <summary>
        /// Only sets the flag, unlike Unity, which also sends OnEnable or OnDisable to the object's
        /// scripts.
        /// </summary>
        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            component.Added();
            return component;
        }

        public T GetComponent<T>() where T : class
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public static GameObject Find(string name)
        {
            return all.FirstOrDefault(o => o.activeSelf && o.name == name);
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        // Unity 4's shortcut for GetComponent<Camera>().
        public Camera camera { get { return GetComponent<Camera>(); } }

        public T GetComponent<T>() where T : class
        {
            return gameObject.GetComponent<T>();
        }

        internal virtual void Added()
        {
        }
    }

    public class MonoBehaviour : Component
    {
        internal static readonly List<MonoBehaviour> all = new List<MonoBehaviour>();
        internal bool started;

        // Awake runs as soon as the component is added.
        internal override void Added()
        {
            all.Add(this);
            // Awake runs even on an inactive object, unlike Unity, which waits until the object is
            // active.
            Call("Awake");
        }

        // The scripts' Awake, Start and Update are private, so they are found by name.
        internal void Call(string message)
        {
            MethodInfo method = GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method != null)
            {
                method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
            }
        }
    }

    public class Transform
    {
        public Vector3 position;
        public Vector3 localScale = new Vector3(1, 1, 1);
        // There are no parents, so the local position is the position.
        public Vector3 localPosition { get { return position; } set { position = value; } }
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
    }

    public class Sprite
    {
        public string name;
    }

    public struct Color
    {
    }

    public class HideInInspector : System.Attribute
    {
    }
}
