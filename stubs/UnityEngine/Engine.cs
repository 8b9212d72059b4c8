// Stand-in for the Unity engine's player loop and its static services: Time, Input, Random, Debug,
// Application and WaitForSeconds. Whoever hosts the engine steps the frames.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class EngineLoop
    {
        internal static readonly List<(GameObject target, float time)> doomed = new List<(GameObject, float)>();

        /// <summary>
        /// Runs one frame of the given length; true when a scene was loaded at its end.
        /// </summary>
        public static bool Step(float seconds)
        {
            Time.unscaledTime += seconds;
            Time.deltaTime = seconds * Time.timeScale;
            Time.time += Time.deltaTime;
            Time.frameCount++;
            startAll();
            List<MonoBehaviour> running = behaviours();
            // Only Start, Update, repeating invokes and coroutines are called here; unlike Unity,
            // no OnEnable, FixedUpdate, LateUpdate or OnDestroy runs.
            foreach (MonoBehaviour behaviour in running.Where(b => b.started && b.gameObject.activeInHierarchy))
            {
                behaviour.call("Update");
            }
            foreach (MonoBehaviour behaviour in running)
            {
                foreach (Repeat repeat in behaviour.invokes.Where(r => Time.time >= r.next).ToList())
                {
                    repeat.next += repeat.rate;
                    behaviour.call(repeat.method);
                }
            }
            foreach (MonoBehaviour behaviour in running.Where(b => b.gameObject.activeInHierarchy))
            {
                foreach (Routine routine in behaviour.routines.Where(r => r.due).ToList())
                {
                    if (!routine.advance())
                    {
                        behaviour.routines.Remove(routine);
                    }
                }
            }
            foreach ((GameObject target, float time) in doomed.Where(d => Time.time >= d.time).ToList())
            {
                doomed.Remove((target, time));
                destroy(target);
            }
            startAll();
            if (SceneManager.pending < 0)
            {
                return false;
            }
            GameObject.scene.ToList().ForEach(destroy);
            doomed.Clear();
            int index = SceneManager.pending;
            SceneManager.pending = -1;
            SceneManager.scenes[index]();
            return true;
        }

        static List<MonoBehaviour> behaviours()
        {
            return GameObject.scene.ToList().SelectMany(o => o.components.OfType<MonoBehaviour>().ToList()).ToList();
        }

        /// <summary>
        /// Starts every active behaviour that has not started, including those that starting makes.
        /// </summary>
        static void startAll()
        {
            List<MonoBehaviour> fresh;
            while ((fresh = behaviours().Where(b => !b.started && b.gameObject.activeInHierarchy).ToList()).Count > 0)
            {
                foreach (MonoBehaviour behaviour in fresh)
                {
                    behaviour.started = true;
                    behaviour.call("Start");
                }
            }
        }

        static void destroy(GameObject target)
        {
            target.transform.parent = null;
            foreach (GameObject obj in target.tree())
            {
                obj.destroyed = true;
                obj.components.ForEach(c => c.destroyed = true);
                GameObject.scene.Remove(obj);
            }
        }
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float unscaledTime { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static int frameCount { get; internal set; }
        public static float timeScale { get; set; } = 1f;
    }

    public static class Input
    {
        /// <summary>
        /// Settable in this stub so the host can move the pointer; in Unity it is read-only.
        /// </summary>
        public static Vector3 mousePosition { get; set; }
    }

    public static class Random
    {
        static readonly System.Random rng = new System.Random();

        public static int Range(int minInclusive, int maxExclusive)
        {
            return rng.Next(minInclusive, maxExclusive);
        }

        public static float Range(float minInclusive, float maxInclusive)
        {
            // The maximum is never returned here, while Unity's float Range includes it.
            return minInclusive + (float)rng.NextDouble() * (maxInclusive - minInclusive);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    public static class Application
    {
        public static event Action quitting;

        public static void Quit()
        {
            // Only raises quitting; unlike Unity, the process does not exit.
            quitting?.Invoke();
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
