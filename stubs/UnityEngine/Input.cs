// Stand-in for the Unity engine: Input keys, Time, Screen, Debug, Mathf, Application.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode
    {
        None = 0,
        R = 114,
        T = 116,
    }

    public static class Input
    {
        internal static readonly List<KeyCode> pending = new List<KeyCode>();
        static readonly List<KeyCode> down = new List<KeyCode>();

        internal static void BeginFrame()
        {
            down.Clear();
            down.AddRange(pending);
            pending.Clear();
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return down.Contains(key);
        }
    }

    public static class Time
    {
        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float time { get; private set; }
        public static float timeScale { get; set; } = 1f;

        internal static void Advance(float dt)
        {
            unscaledDeltaTime = dt;
            deltaTime = dt * timeScale;
            time += deltaTime;
        }

        internal static void Reset()
        {
            deltaTime = unscaledDeltaTime = time = 0f;
            timeScale = 1f;
        }
    }

    /// <summary>The host may set the size of the screen it stands for.</summary>
    public static class Screen
    {
        public static int width { get; set; } = 1920;
        public static int height { get; set; } = 1080;
    }

    public enum LogType
    {
        Error = 0,
        Assert = 1,
        Warning = 2,
        Log = 3,
        Exception = 4,
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Application.Emit(message, LogType.Log);
        }

        public static void LogError(object message)
        {
            Application.Emit(message, LogType.Error);
        }

        public static void LogException(Exception exception)
        {
            Application.Emit(exception, LogType.Exception);
        }
    }

    public static class Mathf
    {
        public static int Clamp(int value, int min, int max)
        {
            return value < min ? min : value > max ? max : value;
        }
    }

    public enum NetworkReachability
    {
        NotReachable,
        ReachableViaCarrierDataNetwork,
        ReachableViaLocalAreaNetwork,
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;

        /// <summary>A setting of the stand-in: the device's storage folder on this machine.</summary>
        public static string persistentDataPath { get; set; } = System.IO.Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "RalroRo");

        /// <summary>A setting of the stand-in: NotReachable stands for a device without network.</summary>
        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;

        internal static void Emit(object message, LogType type)
        {
            var text = message == null ? "Null" : message.ToString();
            if (type == LogType.Log || type == LogType.Warning)
            {
                Console.WriteLine(text);
            }
            else
            {
                Console.Error.WriteLine(text);
            }
            var handler = logMessageReceived;
            if (handler != null)
            {
                handler(text, string.Empty, type);
            }
        }
    }
}
