// Stand-in for the Unity engine's UnityEngine.SceneManagement: the list of scenes and LoadScene.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>
        /// The build list: what builds each scene, by its index, as the host registers it.
        /// </summary>
        internal static readonly Dictionary<int, Action> scenes = new Dictionary<int, Action>();
        internal static int pending = -1;

        /// <summary>
        /// The scene is swapped at the end of the frame.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex)
        {
            pending = sceneBuildIndex;
        }
    }
}
