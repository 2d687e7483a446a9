namespace CallbackManagement
{
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// Calls OnCallback on every registered receiver once a frame, during the frame's Update, with
    /// Time.deltaTime.
    /// </summary>
    public static class CallbackManager
    {
        const int UpdateMethodID = 0;

        static Runner runner;

        public static JobCancellationToken OnUpdate(ICallbackReceiver receiver)
        {
            if (runner == null)
            {
                runner = new GameObject("CallbackManager").AddComponent<Runner>();
                Object.DontDestroyOnLoad(runner);
            }

            var token = new JobCancellationToken();
            runner.updates.Add(new KeyValuePair<ICallbackReceiver, JobCancellationToken>(receiver, token));
            return token;
        }

        /// <summary>
        /// Made on the first registration and kept across scene loads; the registrations go with it.
        /// </summary>
        class Runner : MonoBehaviour
        {
            public readonly List<KeyValuePair<ICallbackReceiver, JobCancellationToken>> updates = new List<KeyValuePair<ICallbackReceiver, JobCancellationToken>>();

            void Update()
            {
                // Registrations made during the calls start on the next frame.
                float deltaTime = Time.deltaTime;
                for (int i = 0, count = updates.Count; i < count; i++)
                {
                    if (!updates[i].Value.IsCancelled)
                    {
                        updates[i].Key.OnCallback(UpdateMethodID, deltaTime);
                    }
                }
                updates.RemoveAll(e => e.Value.IsCancelled);
            }
        }
    }
}
