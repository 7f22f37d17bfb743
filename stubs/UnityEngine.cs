// A plain stand-in for the Unity engine: only what the scripts, the start and the tests call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class GameObject : Object
    {
        private List<Component> components = new List<Component>();

        private bool active = true;

        public GameObject(string name)
        {
            this.name = name;
        }

        public T AddComponent<T>() where T : Component
        {
            T component = Activator.CreateInstance<T>();
            component.gameObject = this;
            this.components.Add(component);
            // Awake is sent at once here even on an inactive object, while Unity delays it until
            // the object is first activated.
            component.Send("Awake");
            if (this.active)
            {
                component.Send("OnEnable");
            }
            return component;
        }

        public T GetComponent<T>()
        {
            return this.components.OfType<T>().FirstOrDefault();
        }

        public void SetActive(bool value)
        {
            if (this.active != value)
            {
                this.active = value;
                this.components.ForEach(c => c.Send(value ? "OnEnable" : "OnDisable"));
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>()
        {
            return this.gameObject.GetComponent<T>();
        }

        internal void Send(string message)
        {
            this.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
        }
    }

    public class MonoBehaviour : Component
    {
    }

    /// <summary>
    /// Built with new here, while Unity makes sprites through Sprite.Create.
    /// </summary>
    public class Sprite : Object
    {
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public class SerializeField : Attribute
    {
    }

    public static class Application
    {
        /// <summary>
        /// A fixed folder beside the program here, while Unity picks a path per platform.
        /// </summary>
        public static string streamingAssetsPath = Path.Combine(AppContext.BaseDirectory, "StreamingAssets");
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        private UnityAction calls;

        public void AddListener(UnityAction call)
        {
            this.calls += call;
        }

        public void RemoveListener(UnityAction call)
        {
            this.calls -= call;
        }

        public void Invoke()
        {
            this.calls?.Invoke();
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text;
    }

    public class InputField : MonoBehaviour
    {
        public string text;
    }

    public class Image : MonoBehaviour
    {
        public Sprite sprite;
    }

    public class Button : MonoBehaviour
    {
        public Events.UnityEvent onClick = new Events.UnityEvent();
    }
}
