// Stand-in for the Unity engine: scenes are builders the host registers by build index.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        static readonly Dictionary<int, Action> scenes = new Dictionary<int, Action>();
        static int? pending;

        /// <summary>Stand-in only: what the scene of this build index holds, as code that builds it.</summary>
        public static void AddScene(int sceneBuildIndex, Action build)
        {
            scenes[sceneBuildIndex] = build;
        }

        /// <summary>Takes effect at the start of the next frame, as in Unity.</summary>
        public static void LoadScene(int sceneBuildIndex)
        {
            pending = sceneBuildIndex;
        }

        /// <summary>Destroys every object not kept by DontDestroyOnLoad, then builds the scene.</summary>
        internal static void LoadPending()
        {
            if (pending == null)
            {
                return;
            }
            var index = pending.Value;
            pending = null;
            foreach (var root in Engine.SceneRoots.ToArray())
            {
                if (!root.persistent)
                {
                    Object.DestroyImmediate(root);
                }
            }
            scenes[index]();
        }

        internal static void Reset()
        {
            pending = null;
        }
    }
}
