// Stand-in for the Unity engine's GameObject: a named, activatable holder of components in the scene.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class GameObject : Object
    {
        /// <summary>
        /// The loaded scene's objects, in the order they were made; a prefab is taken out of it.
        /// </summary>
        internal static readonly List<GameObject> scene = new List<GameObject>();

        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name = "New Game Object")
        {
            this.name = name;
            this.transform = (Transform)this.attach(new RectTransform());
            scene.Add(this);
        }

        public Transform transform { get; }

        public bool activeSelf { get; private set; } = true;

        public bool activeInHierarchy => this.activeSelf && (this.transform.parent == null || this.transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            this.activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = (T)this.attach(new T());
            (component as MonoBehaviour)?.call("Awake");
            return component;
        }

        internal Component attach(Component component)
        {
            component.gameObject = this;
            this.components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return this.components.OfType<T>().FirstOrDefault();
        }

        public T[] GetComponentsInChildren<T>()
        {
            return this.tree().Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<T>()).ToArray();
        }

        /// <summary>
        /// This object and all below it, parents first.
        /// </summary>
        internal IEnumerable<GameObject> tree()
        {
            return this.transform.children.ToList().SelectMany(child => child.gameObject.tree()).Prepend(this);
        }

        public static GameObject Find(string name)
        {
            return scene.FirstOrDefault(o => o.activeInHierarchy && o.name == name);
        }

        /// <summary>
        /// Calls the named method on each behaviour of this object that has one.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            foreach (MonoBehaviour behaviour in this.components.OfType<MonoBehaviour>().ToList())
            {
                behaviour.call(methodName, value == null ? null : new[] { value });
            }
        }
    }
}
