/*
 * Tests the update paths. CBTester fills the scene with objects updated by Unity's own Update, by
 * ActionManager and by CallbackManager, each adding frame time to its f. The tests check that all
 * three add up equally and stop when disabled or when the scene reloads, and that cancelling a
 * token inside a callback stops the other callback within the same frame. CBTester also counts
 * frames and disables itself at 1000.
 */
using System.Collections.Generic;
using ActionManagment;
using CallbackManagement;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace RalroRo.Tests
{
    public class UpdateTests : Scene
    {
        static GameObject Prefab<T>() where T : Component
        {
            // The prefab is an asset named after the component, so it lives outside any scene.
            var prefab = Engine.CreateAsset(typeof(T).Name);
            prefab.AddComponent<T>();
            return prefab;
        }

        /// <summary>The benchmark scene, with its test environment made by its button.</summary>
        static void BuildBenchmark()
        {
            var tester = new GameObject("CBTester").AddComponent<CBTester>();
            tester.GOs = new[] { Prefab<TestNative>(), Prefab<TestAM>(), Prefab<TestCB>() };
            tester.Count = 2;
            // Count 2 with three prefabs gives six children.
            tester.CreateTestEnvironment();
        }

        static List<float> Fs(CBTester tester)
        {
            var fs = new List<float>();
            // GetComponentsInChildren skips inactive objects, so disabled ones are left out of the
            // list.
            foreach (var t in tester.GetComponentsInChildren<TestNative>()) fs.Add(t.f);
            foreach (var t in tester.GetComponentsInChildren<TestAM>()) fs.Add(t.f);
            foreach (var t in tester.GetComponentsInChildren<TestCB>()) fs.Add(t.f);
            return fs;
        }

        [Fact]
        public void EveryWayOfUpdatingAddsTheSameFrameTimes()
        {
            SceneManager.AddScene(0, BuildBenchmark);
            SceneManager.LoadScene(0);
            Frames(5);

            var tester = Object.FindObjectOfType<CBTester>();
            Assert.Equal(6, tester.transform.childCount);
            // After five frames every object holds 5/60 second, to five decimals, whichever way it
            // is updated.
            Assert.All(Fs(tester), f => Assert.Equal(5 * Frame, f, 5));
            Assert.Equal(5, tester.AllCounter);

            // A disabled object stops accumulating, however it is updated.
            var am = tester.GetComponentsInChildren<TestAM>()[0];
            var cb = tester.GetComponentsInChildren<TestCB>()[0];
            var native = tester.GetComponentsInChildren<TestNative>()[0];
            am.gameObject.SetActive(false);
            cb.gameObject.SetActive(false);
            native.gameObject.SetActive(false);
            Frames(2);
            Assert.Equal(5 * Frame, am.f, 5);
            Assert.Equal(5 * Frame, cb.f, 5);
            Assert.Equal(5 * Frame, native.f, 5);
            // Only the active objects are collected, and they have reached seven frames.
            Assert.All(Fs(tester), f => Assert.Equal(7 * Frame, f, 5));
        }

        [Fact]
        public void ReloadRebuildsTheSceneAndStopsTheOldCallbacks()
        {
            SceneManager.AddScene(0, BuildBenchmark);
            SceneManager.LoadScene(0);
            Frames(3);
            var old = Object.FindObjectOfType<CBTester>();
            var oldAM = old.GetComponentsInChildren<TestAM>()[0];
            var oldCB = old.GetComponentsInChildren<TestCB>()[0];

            // The reload is expected to take effect after the frame in which the key is pressed.
            // The old objects still update in that frame, giving 3 + 1 = 4 frames, and the rebuilt
            // scene runs only the last two.
            Engine.PressKey(KeyCode.R);
            Frames(1);
            Frames(2);

            // Unity's overloaded equality reports the destroyed tester as null.
            Assert.True(old == null);
            Assert.Equal(4 * Frame, oldAM.f, 5);
            Assert.Equal(4 * Frame, oldCB.f, 5);
            var fresh = Object.FindObjectOfType<CBTester>();
            Assert.Equal(2, fresh.AllCounter);
            Assert.All(Fs(fresh), f => Assert.Equal(2 * Frame, f, 5));
        }

        [Fact]
        public void CreatingTheEnvironmentAgainReplacesObjectsThatHaveChildren()
        {
            var prefab = Prefab<TestNative>();
            Engine.CreateAsset("Child").transform.SetParent(prefab.transform, false);
            var tester = new GameObject("CBTester").AddComponent<CBTester>();
            tester.GOs = new[] { prefab };
            tester.Count = 2;
            tester.CreateTestEnvironment();
            // The second call replaces the objects instead of adding more: two children, each with
            // one child, plus the tester itself make 5 transforms.
            tester.CreateTestEnvironment();

            Assert.Equal(2, tester.transform.childCount);
            Assert.Equal(5, tester.GetComponentsInChildren<Transform>().Length);
        }

        [Fact]
        public void CBTesterStopsCountingAfterAThousandFrames()
        {
            var tester = new GameObject("CBTester").AddComponent<CBTester>();
            // 1005 frames run past the limit, to show that counting stops at 1000 and the
            // component disables itself.
            Frames(1005);

            Assert.Equal(1000, tester.AllCounter);
            Assert.False(tester.enabled);
            Assert.Equal(tester.All / 1000f, tester.AllNormalized);
        }

        class Receiver : ICallbackReceiver
        {
            public float Time;
            public JobCancellationToken Cancels;

            /// <summary>
            /// When Cancels is set, this callback cancels the token returned for another receiver's
            /// registration.
            /// </summary>
            public void OnCallback(int methodID, float time)
            {
                Time += time;
                if (Cancels != null)
                {
                    Cancels.Cancel();
                }
            }
        }

        [Fact]
        public void CancellingDuringTheCallbacksStopsTheCallAtOnce()
        {
            var first = new Receiver();
            var second = new Receiver();
            CallbackManager.OnUpdate(first);
            // first is registered before second, so first's cancel is expected to run before
            // second's first call.
            first.Cancels = CallbackManager.OnUpdate(second);

            float a = 0f, b = 0f;
            JobCancellationToken tokenB = null;
            // tokenB is captured by the closure and assigned on the next line, before any frame
            // runs.
            ActionManager.OnUpdate((o, dt) => { a += dt; tokenB.Cancel(); }, null);
            tokenB = ActionManager.OnUpdate((o, dt) => b += dt, null);

            Frames(3);

            Assert.Equal(3 * Frame, first.Time, 5);
            // second never ran, not even in the first frame, so a cancel takes effect within the
            // frame it happens in; the ActionManager pair behaves the same way.
            Assert.Equal(0f, second.Time);
            Assert.Equal(3 * Frame, a, 5);
            Assert.Equal(0f, b);
        }
    }
}
