/*
 * Accumulates Time.deltaTime into f every frame through Unity's Update.
 */
namespace RalroRo
{
    using UnityEngine;

    public class TestNative : MonoBehaviour
    {
        public float f;

        void Update()
        {
            f += Time.deltaTime;
        }
    }
}
