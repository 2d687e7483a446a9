// The start: does the host's part, as Unity would for the project's scene.
using System;
using RalroRo;
using UnityEngine;
using UnityEngine.SceneManagement;

static class Program
{
    const float FrameTime = 1f / 60f;

    /// <summary>--offline: the device has no network.</summary>
    static void Main(string[] args)
    {
        if (Array.IndexOf(args, "--offline") >= 0)
        {
            Application.internetReachability = NetworkReachability.NotReachable;
        }

        SceneManager.AddScene(0, BuildScene);
        SceneManager.LoadScene(0);
        Engine.Step(FrameTime);

        // Each typed line is one frame; a key's name on it is pressed during that frame.
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            KeyCode key;
            if (Enum.TryParse(line.Trim(), true, out key))
            {
                Engine.PressKey(key);
            }
            Engine.Step(FrameTime);
        }

        PrintInspector();
        Engine.Quit();
    }

    /// <summary>The objects the scene holds, with the values set in its inspector.</summary>
    static void BuildScene()
    {
        var arrayTest = new GameObject("ArrayTest").AddComponent<ArrayTest>();
        arrayTest.ArrayLength = 6;
        new GameObject("TestNative").AddComponent<TestNative>();

        // The update benchmark: its test environment is made once in the editor, by its button.
        var tester = new GameObject("CBTester").AddComponent<CBTester>();
        tester.GOs = new[] { Prefab<TestNative>(), Prefab<TestAM>(), Prefab<TestCB>() };
        tester.Count = 3;
        tester.Scene = 0;
        PressButtons(tester);

        // Analytics, with the settings the scene stores: set before the object wakes.
        var analytics = new GameObject("GoogleAnalytics");
        analytics.SetActive(false);
        analytics.AddComponent<GoogleAnalyticsBehaviour>().Settings = new GoogleAnalyticsProxySettings
        {
            IsEnabled = true,
            TrackingID = "UA-0000-2",
            AppName = "RalroRo",
            AppVersion = "1.0"
        };
        analytics.SetActive(true);
    }

    static GameObject Prefab<T>() where T : Component
    {
        var prefab = Engine.CreateAsset(typeof(T).Name);
        prefab.AddComponent<T>();
        return prefab;
    }

    /// <summary>Runs the behaviour's [Button] methods, as pressing them in the inspector does.</summary>
    static void PressButtons(MonoBehaviour behaviour)
    {
        foreach (var method in behaviour.GetType().GetMethods())
        {
            if (method.IsDefined(typeof(ButtonAttribute), true))
            {
                method.Invoke(behaviour, null);
            }
        }
    }

    /// <summary>What the inspector shows of the benchmark when play stops.</summary>
    static void PrintInspector()
    {
        var tester = UnityEngine.Object.FindObjectOfType<CBTester>();
        Console.WriteLine("CBTester All: " + tester.All + ", AllCounter: " + tester.AllCounter + ", AllNormalized: " + tester.AllNormalized);
        foreach (var test in tester.GetComponentsInChildren<TestNative>())
        {
            Console.WriteLine(test.name + " f: " + test.f);
        }
        foreach (var test in tester.GetComponentsInChildren<TestAM>())
        {
            Console.WriteLine(test.name + " f: " + test.f);
        }
        foreach (var test in tester.GetComponentsInChildren<TestCB>())
        {
            Console.WriteLine(test.name + " f: " + test.f);
        }
    }
}
