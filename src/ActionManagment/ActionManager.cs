namespace ActionManagment
{
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// Calls every registered action once a frame, during the frame's Update, with the object it
    /// was registered with and Time.deltaTime.
    /// </summary>
    public static class ActionManager
    {
        struct Entry
        {
            public Action<object, float> Action;
            public object Target;
            public JobCancellationToken Token;
        }

        static Runner runner;

        public static JobCancellationToken OnUpdate(Action<object, float> action, object target)
        {
            if (runner == null)
            {
                runner = new GameObject("ActionManager").AddComponent<Runner>();
                UnityEngine.Object.DontDestroyOnLoad(runner);
            }

            var token = new JobCancellationToken();
            runner.updates.Add(new Entry { Action = action, Target = target, Token = token });
            return token;
        }

        /// <summary>
        /// Made on the first registration and kept across scene loads; the registrations go with it.
        /// </summary>
        class Runner : MonoBehaviour
        {
            public readonly List<Entry> updates = new List<Entry>();

            void Update()
            {
                // Registrations made during the calls start on the next frame.
                float deltaTime = Time.deltaTime;
                for (int i = 0, count = updates.Count; i < count; i++)
                {
                    if (!updates[i].Token.IsCancelled)
                    {
                        updates[i].Action(updates[i].Target, deltaTime);
                    }
                }
                updates.RemoveAll(e => e.Token.IsCancelled);
            }
        }
    }
}
