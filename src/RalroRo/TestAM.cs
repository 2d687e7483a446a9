/*
 * Adds frame delta time to f through an ActionManager update callback, registering on enable and
 * cancelling the returned token on disable.
 */
namespace RalroRo
{
    using ActionManagment;
    using System.Collections;
    using UnityEngine;

    public class TestAM : MonoBehaviour
    {
        /// <summary>
        /// The static delegate casts the passed object back to TestAM, so one delegate instance
        /// serves every component.
        /// </summary>
        static System.Action<object, float> UpdateAction = (o, deltaTime) => ((TestAM)o).OnUpdate(deltaTime);

        private void OnUpdate(float deltaTime)
        {
            f += deltaTime;
        }

        public static int Counter = 0;

        JobCancellationToken UpdateToken;

        public float f;

        public IEnumerator Register(float time)
        {
            yield return new WaitForSeconds(time);
            UpdateToken = ActionManager.OnUpdate(UpdateAction, this);
        }

        void OnEnable()
        {
            UpdateToken = ActionManager.OnUpdate(UpdateAction, this);
        }

        void OnDisable()
        {
            UpdateToken.Cancel();
        }
    }
}
