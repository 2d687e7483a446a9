/*
 * Test base that resets the Engine before and after each test and records log messages while the
 * test runs. Parallel runs are disabled because Engine and Application state are static and shared
 * between tests.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RalroRo.Tests
{
    /// <summary>Base of every test: a fresh player, and the messages logged while the test runs.</summary>
    public abstract class Scene : IDisposable
    {
        protected const float Frame = 1f / 60f;
        protected readonly List<string> Logs = new List<string>();
        protected readonly List<string> Errors = new List<string>();

        protected Scene()
        {
            Engine.Reset();
            Application.logMessageReceived += Record;
        }

        /// <summary>
        /// Plain logs go to Logs; every other log type, warnings included, goes to Errors.
        /// </summary>
        void Record(string condition, string stackTrace, LogType type)
        {
            (type == LogType.Log ? Logs : Errors).Add(condition);
        }

        /// <summary>
        /// Advances the engine count steps, each a fixed 1/60 second.
        /// </summary>
        protected static void Frames(int count)
        {
            for (int i = 0; i < count; i++)
            {
                Engine.Step(Frame);
            }
        }

        public void Dispose()
        {
            // Unsubscribes so that later messages are not recorded into this instance's lists.
            Application.logMessageReceived -= Record;
            Engine.Reset();
        }
    }
}
