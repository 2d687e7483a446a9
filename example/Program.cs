// The start: does the host's part, as Unity would for the project's scene.
using System;
using RalroRo;
using UnityEngine;
using UnityEngine.SceneManagement;

static class Program
{
    const float FrameTime = 1f / 60f;

    static void Main(string[] args)
    {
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

        Engine.Quit();
    }

    /// <summary>The objects the scene holds, with the values set in its inspector.</summary>
    static void BuildScene()
    {
        var arrayTest = new GameObject("ArrayTest").AddComponent<ArrayTest>();
        arrayTest.ArrayLength = 6;
        new GameObject("TestNative").AddComponent<TestNative>();
    }
}
