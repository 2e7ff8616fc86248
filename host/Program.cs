// The start: plays Unity's part and no more. It builds the start scene, registers it as scene 0,
// and runs the player loop until Application.Quit() or the frame count given on the command line.
using System;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
    /// <summary>The start scene: a GameObject with AppFacade.</summary>
    public static void BuildStartScene()
    {
        new GameObject("AppFacade").AddComponent<AppFacade>();
    }

    public static int Main(string[] args)
    {
        int frames = args.Length > 0 ? int.Parse(args[0]) : int.MaxValue;
        Engine.RegisterScene(0, BuildStartScene);
        SceneManager.LoadScene(0);
        Engine.RunFrame();
        // Frames are paced at 30 a second, as StartUpConstValue.FrameRate sets.
        for (int i = 1; i < frames && !Application.isQuitting; i++)
        {
            Thread.Sleep((int)(Time.FrameTime * 1000));
            Engine.RunFrame();
        }
        Engine.SendApplicationQuit();
        Engine.Reset();
        return 0;
    }
}
