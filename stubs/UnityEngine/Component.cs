// Stand-in for the Unity engine's components: Component, Transform, RectTransform, MonoBehaviour,
// AudioSource, BoxCollider2D, and the Sprite asset.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => this.gameObject.transform;

        public T GetComponent<T>()
        {
            return this.gameObject.GetComponent<T>();
        }
    }

    /// <summary>
    /// Positions without rotation or scale: a child's position is its parent's plus its own local one.
    /// </summary>
    public class Transform : Component
    {
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition { get; set; }

        public Transform parent
        {
            get => this.parentTransform;
            set => this.SetParent(value);
        }

        public Vector3 position
        {
            get => this.parentTransform == null ? this.localPosition : this.parentTransform.position + this.localPosition;
            set => this.localPosition = this.parentTransform == null ? value : value - this.parentTransform.position;
        }

        public void SetParent(Transform parent)
        {
            this.SetParent(parent, true);
        }

        public void SetParent(Transform parent, bool worldPositionStays)
        {
            Vector3 world = this.position;
            this.parentTransform?.children.Remove(this);
            this.parentTransform = parent;
            parent?.children.Add(this);
            if (worldPositionStays)
            {
                this.position = world;
            }
        }
    }

    /// <summary>
    /// Every object here is a UI object, anchored at the canvas origin.
    /// </summary>
    public class RectTransform : Transform
    {
        public Vector2 sizeDelta { get; set; }

        public Rect rect => new Rect(-this.sizeDelta.x / 2, -this.sizeDelta.y / 2, this.sizeDelta.x, this.sizeDelta.y);

        public Vector2 anchoredPosition
        {
            get => this.position;
            set => this.position = new Vector3(value.x, value.y, this.position.z);
        }
    }

    public class MonoBehaviour : Component
    {
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        internal bool started;
        internal readonly List<Routine> routines = new List<Routine>();
        internal readonly List<Repeat> invokes = new List<Repeat>();

        /// <summary>
        /// Calls the named method, public or not, if this behaviour has it.
        /// </summary>
        internal object call(string name, object[] args = null)
        {
            var key = (this.GetType(), name);
            if (!methods.TryGetValue(key, out MethodInfo method))
            {
                methods[key] = method = this.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            }
            return method?.Invoke(this, args);
        }

        /// <summary>
        /// Runs the routine to its first yield now; the frame loop resumes it.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            this.start(routine, null);
        }

        public void StartCoroutine(string methodName)
        {
            this.start((IEnumerator)this.call(methodName), methodName);
        }

        /// <summary>
        /// Stops every routine that was started by this name.
        /// </summary>
        public void StopCoroutine(string methodName)
        {
            this.routines.RemoveAll(r => r.name == methodName);
        }

        public void StopAllCoroutines()
        {
            this.routines.Clear();
        }

        void start(IEnumerator routine, string name)
        {
            var running = new Routine(routine) { name = name };
            if (running.advance())
            {
                this.routines.Add(running);
            }
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            this.invokes.Add(new Repeat { method = methodName, next = Time.time + time, rate = repeatRate });
        }
    }

    internal class Routine
    {
        readonly IEnumerator body;
        public string name;
        float resumeAt;
        int frame;

        public Routine(IEnumerator body)
        {
            this.body = body;
        }

        public bool due => Time.frameCount > this.frame && Time.time >= this.resumeAt;

        /// <summary>
        /// Runs to the next yield; false once the routine has ended.
        /// </summary>
        public bool advance()
        {
            if (!this.body.MoveNext())
            {
                return false;
            }
            this.frame = Time.frameCount;
            this.resumeAt = Time.time + (this.body.Current is WaitForSeconds wait ? wait.seconds : 0f);
            return true;
        }
    }

    internal class Repeat
    {
        public string method;
        public float next;
        public float rate;
    }

    /// <summary>
    /// A source with no sound: it only keeps whether, and from when, it plays, on unscaled time.
    /// </summary>
    public class AudioSource : Component
    {
        float startsAt = -1f;

        public bool isPlaying => this.startsAt >= 0f && Time.unscaledTime >= this.startsAt;

        public void Play()
        {
            this.PlayDelayed(0f);
        }

        /// <summary>
        /// The delay is in samples at 44.1 kHz.
        /// </summary>
        public void Play(ulong delay)
        {
            this.PlayDelayed(delay / 44100f);
        }

        public void PlayDelayed(float delay)
        {
            this.startsAt = Time.unscaledTime + delay;
        }

        public void Pause()
        {
            this.startsAt = -1f;
        }
    }

    public class BoxCollider2D : Component
    {
        public Vector2 size;
        public Vector2 offset;
    }

    public class Sprite : Object
    {
        public Bounds bounds;
    }
}
