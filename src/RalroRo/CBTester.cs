/*
 * Measures, in stopwatch ticks, the time from this object's Update to its LateUpdate and keeps a
 * running average over 1000 frames, after which the component disables itself. The stopwatch is
 * static, so every instance shares it. R reloads the scene at build index Scene, and a button
 * rebuilds the test hierarchy from the GOs prefabs.
 */
namespace RalroRo
{
    using System.Diagnostics;
    using UnityEngine;
    using UnityEngine.SceneManagement;

    public class CBTester : MonoBehaviour
    {
        public GameObject[] GOs;
        public int Count;

        public static Stopwatch SW = new Stopwatch();

        public void Update()
        {
            if (Input.GetKeyDown(KeyCode.R))
            {
                SceneManager.LoadScene(Scene);
            }

            // Reset comes before Start so each frame's reading holds only that frame's interval.
            SW.Reset();
            SW.Start();
        }

        public void LateUpdate()
        {
            SW.Stop();
            All += SW.ElapsedTicks;
            ++AllCounter;
            // Running mean: for example, 3000 ticks over 3 frames gives 1000.
            AllNormalized = All / (float)AllCounter;

            if(AllCounter == 1000)
            {
                enabled = false;
            }
        }

        public long All;
        public long AllCounter;
        public float AllNormalized;

        public int Scene;

        [Button]
        public void CreateTestEnvironment()
        {
            // The result includes this object's own transform, and children already destroyed
            // with their parent; both are skipped below.
            var gos = GetComponentsInChildren<Transform>();
            foreach (var go in gos)
            {
                if (go != null && go != transform)
                {
                    DestroyImmediate(go.gameObject);
                }
            }
            
            // With Count 2 and three prefabs, six objects are created, each parented under this
            // transform.
            for (int i = 0; i < Count; i++)
            {
                foreach (var pref in GOs)
                {
                    var go = Instantiate(pref);
                    go.transform.parent = this.transform;
                }
            }
        }
    }
}
