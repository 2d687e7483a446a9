/*
 * Pressing T fills an array with the values 0 to ArrayLength-1 and derives three more arrays from
 * it by way of ToList and ToArray. It then runs three steps on the first array and logs the first
 * and second arrays, plus whether their joined text matches. Only the step that drops even values
 * changes anything.
 */
namespace RalroRo
{
    using System;
    using System.Diagnostics;
    using UnityEngine;

    public class ArrayTest : MonoBehaviour
    {
        public int TestRunsNumber;
        public int ArrayLength;
        public int InsertIndex;

        private int[] first;
        private int[] second;
        private int[] third;
        private int[] control;

        private const bool hasThird = false;

        void Update()
        {
            if (Input.GetKeyDown(KeyCode.T))
            {
                Test();
            }
        }

        /// <summary>
        /// With ArrayLength 5, first becomes 1, 3 after TestExtension, while no step assigns
        /// second, so the final log compares the two different joined strings.
        /// </summary>
        public void Test()
        {
            Initialize();
            // Collecting between steps clears the garbage the previous step left, so it is not
            // collected while the next step runs.
            GC.Collect();
            GC.Collect();
            TestExtension();
            GC.Collect();
            GC.Collect();
            TestUtility();
            GC.Collect();
            GC.Collect();
            TestUtility2();
            UnityEngine.Debug.Log(first.ToStringFull(", "));
            UnityEngine.Debug.Log(second.ToStringFull(", "));
            UnityEngine.Debug.Log(first.ToStringFull(", ") == second.ToStringFull(", "));
        }

        private void Initialize()
        {
            this.first = new int[ArrayLength];
            for (int i = 0; i < first.Length; i++)
            {
                this.first[i] = i;
            }

            this.second = first.ToList().ToArray();
            this.third = first.ToList().ToArray();
            this.control = first.ToList().ToArray();
        }

        void TestExtension()
        {
            var list = first.ToList();
            // This keeps odd values only; for example, 0, 1, 2, 3, 4 becomes 1, 3.
            list.RemoveAll(p => p % 2 == 0);
            first = list.ToArray();
        }

        void TestUtility()
        {

        }

        void TestUtility2()
        {
            for (int i = 0; i < TestRunsNumber; i++)
            { 
            }
        }
    }
}
