/*
 * Adds the time passed to its callback into f, registering with CallbackManager on enable and
 * cancelling the token on disable.
 */
namespace RalroRo
{
    using CallbackManagement;
    using System.Collections;
    using UnityEngine;

    public class TestCB : MonoBehaviour, ICallbackReceiver
    {
        public static int Counter = 0;

        JobCancellationToken UpdateToken;

        public float f;

        private void OnEnable()
        {
            // Registering in OnEnable starts the callbacks before Start, and again on each enable.
            UpdateToken = CallbackManager.OnUpdate(this);
        }

        /// <summary>
        /// A delayed Register registers again and overwrites UpdateToken, so OnDisable cancels only
        /// the newest registration.
        /// </summary>
        public IEnumerator Register(float time)
        {
            yield return new WaitForSeconds(time);
            UpdateToken = CallbackManager.OnUpdate(this);
        }

        void OnDisable()
        {
            UpdateToken.Cancel();
        }

        public void UpdateAction(float time)
        {
            f += time;
        }

        /// <summary>
        /// Ignores methodID and forwards the time to UpdateAction.
        /// </summary>
        public void OnCallback(int methodID, float time)
        {
            UpdateAction(time);
        }

    }
}
