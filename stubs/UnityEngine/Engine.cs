// Stand-in for the Unity engine: the player loop that the host drives, one frame a Step.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// What Unity itself does between the project's messages: the host calls Step once a frame,
    /// presses keys, and ends with Quit.
    /// </summary>
    public static class Engine
    {
        internal static readonly List<Object> AllObjects = new List<Object>();
        internal static readonly List<GameObject> SceneRoots = new List<GameObject>();
        internal static readonly List<MonoBehaviour> Behaviours = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> Coroutines = new List<Coroutine>();
        internal static readonly List<Object> DestroyQueue = new List<Object>();
        internal static readonly object NextFrame = new object();

        /// <summary>A GameObject that is a project asset (a prefab): it gets no messages, its clones do.</summary>
        public static GameObject CreateAsset(string name)
        {
            return new GameObject(name, true);
        }

        /// <summary>The key counts as pressed during the next frame.</summary>
        public static void PressKey(KeyCode key)
        {
            Input.pending.Add(key);
        }

        /// <summary>One frame: Start, Update, coroutines, LateUpdate, end of frame, destruction.</summary>
        public static void Step(float deltaTime)
        {
            SceneManagement.SceneManager.LoadPending();
            Time.Advance(deltaTime);
            Input.BeginFrame();

            for (int i = 0; i < Behaviours.Count; i++)
            {
                var b = Behaviours[i];
                if (!b.started && b.isActiveAndEnabled)
                {
                    b.started = true;
                    b.SendMessage("Start");
                }
            }
            Send("Update", true);
            ResumeCoroutines(c => c.waitFor == NextFrame || (c.waitFor is WaitForSeconds && Time.time >= c.wakeTime));
            Send("LateUpdate", true);
            ResumeCoroutines(c => c.waitFor is WaitForEndOfFrame);

            foreach (var obj in DestroyQueue.ToArray())
            {
                Object.DestroyImmediate(obj);
            }
            DestroyQueue.Clear();
            Behaviours.RemoveAll(b => b.destroyed);
        }

        static void Send(string message, bool onlyEnabled, params object[] args)
        {
            foreach (var b in Behaviours.ToArray())
            {
                if (onlyEnabled ? b.started && b.isActiveAndEnabled : !b.destroyed && b.gameObject.activeInHierarchy)
                {
                    b.SendMessage(message, args);
                }
            }
        }

        static void ResumeCoroutines(System.Func<Coroutine, bool> due)
        {
            foreach (var c in Coroutines.Where(due).ToArray())
            {
                if (!c.done)
                {
                    c.Resume();
                }
            }
        }

        public static void Pause(bool paused)
        {
            Send("OnApplicationPause", false, paused);
        }

        /// <summary>OnApplicationQuit to every behaviour, then the scene is torn down.</summary>
        public static void Quit()
        {
            Send("OnApplicationQuit", false);
            Reset();
        }

        /// <summary>Destroys every object and starts the clock again, as a fresh start of the player.</summary>
        public static void Reset()
        {
            foreach (var root in SceneRoots.ToArray())
            {
                Object.DestroyImmediate(root);
            }
            foreach (var obj in AllObjects.ToArray())
            {
                obj.destroyed = true;
            }
            AllObjects.Clear();
            SceneRoots.Clear();
            Behaviours.Clear();
            Coroutines.Clear();
            DestroyQueue.Clear();
            Input.pending.Clear();
            Input.BeginFrame();
            Time.Reset();
            Graphics.blits.Clear();
            WWW.requests.Clear();
            RenderTexture.temporariesHandedOut = RenderTexture.temporariesReleased = 0;
            SceneManagement.SceneManager.Reset();
        }
    }
}
