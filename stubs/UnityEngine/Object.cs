// Stand-in for the Unity engine's UnityEngine.Object: names, instance ids, Instantiate and Destroy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        static int lastId;
        readonly int id = ++lastId;
        internal bool destroyed;

        public string name { get; set; }

        public int GetInstanceID() => this.id;

        /// <summary>
        /// False for a destroyed object, as the engine's null check is.
        /// </summary>
        public static implicit operator bool(Object obj) => obj is not null && !obj.destroyed;

        /// <summary>
        /// The rotation argument is ignored in this stub; Unity gives the clone that rotation.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject clone = cloneTree(original, null);
            clone.transform.position = position;
            return clone;
        }

        public static GameObject Instantiate(GameObject original, Transform parent)
        {
            return cloneTree(original, parent);
        }

        /// <summary>
        /// The object and its children leave the scene after t seconds of scaled time.
        /// </summary>
        public static void Destroy(GameObject obj, float t = 0f)
        {
            // Only GameObjects can be destroyed in this stub; Unity's Destroy also takes a
            // component or asset and removes just that.
            EngineLoop.doomed.Add((obj, Time.time + t));
        }

        /// <summary>
        /// Copies the hierarchy with new components of the same types, then copies their public
        /// fields, pointing references inside the hierarchy at the copies, and wakes them.
        /// </summary>
        static GameObject cloneTree(GameObject original, Transform parent)
        {
            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            GameObject root = copyObjects(original, parent, map);
            root.name = original.name + "(Clone)";
            foreach (KeyValuePair<object, object> pair in map.Where(p => p.Key is Component && !(p.Key is Transform)))
            {
                // Only public fields are copied in this stub; Unity also copies private fields
                // marked SerializeField and gives the copy its own serializable objects instead of
                // sharing them.
                foreach (FieldInfo field in pair.Key.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                {
                    field.SetValue(pair.Value, remap(field.GetValue(pair.Key), map));
                }
            }
            foreach (MonoBehaviour behaviour in map.Values.OfType<MonoBehaviour>())
            {
                behaviour.call("Awake");
            }
            return root;
        }

        static GameObject copyObjects(GameObject source, Transform parent, Dictionary<object, object> map)
        {
            var copy = new GameObject(source.name);
            copy.SetActive(source.activeSelf);
            copy.transform.SetParent(parent, false);
            copy.transform.localPosition = source.transform.localPosition;
            ((RectTransform)copy.transform).sizeDelta = ((RectTransform)source.transform).sizeDelta;
            map[source] = copy;
            map[source.transform] = copy.transform;
            foreach (Component component in source.components.Skip(1))
            {
                map[component] = copy.attach((Component)Activator.CreateInstance(component.GetType()));
            }
            foreach (Transform child in source.transform.children)
            {
                copyObjects(child.gameObject, copy.transform, map);
            }
            return copy;
        }

        static object remap(object value, Dictionary<object, object> map)
        {
            if (value != null && map.TryGetValue(value, out object copy))
            {
                return copy;
            }
            if (value is Array array)
            {
                var copied = (Array)array.Clone();
                for (int i = 0; i < copied.Length; i++)
                {
                    copied.SetValue(remap(array.GetValue(i), map), i);
                }
                return copied;
            }
            if (value is IList list && value.GetType().IsGenericType)
            {
                var copied = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list)
                {
                    copied.Add(remap(item, map));
                }
                return copied;
            }
            return value;
        }
    }
}
