// The start: plays Unity's part and no more. It builds the start scene, registers it as scene 0,
// and runs the player loop until Application.Quit() or the frame count given on the command line.
using System;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
    /// <summary>The start scene: a GameObject with AppFacade, then the UIRoot with the loading screen.</summary>
    public static void BuildStartScene()
    {
        new GameObject("AppFacade").AddComponent<AppFacade>();

        // UILoading's widgets are set before its Awake, as a saved scene's are: the root wakes when activated.
        GameObject root = new GameObject("UIRoot");
        root.SetActive(false);
        root.AddComponent<UIRoot>();
        UILoading loading = root.AddComponent<UILoading>();
        loading.go_precent = Widget<UILabel>(root, "Precent");
        loading.go_tips = Widget<UILabel>(root, "Tips");
        loading.go_desc = Widget<UILabel>(root, "Desc");
        loading.go_ver = Widget<UILabel>(root, "Ver");
        loading.go_progress = Widget<UIProgressBar>(root, "Progress");
        loading.go_notice = Widget<UILabel>(root, "Notice");
        loading.go_copyright = Widget<UILabel>(root, "Copyright");
        loading.go_button_login = Widget<UIButton>(root, "ButtonLogin");
        loading.go_label_login = Widget<UILabel>(loading.go_button_login, "Label");
        root.SetActive(true);
    }

    private static GameObject Widget<T>(GameObject parent, string name) where T : Component
    {
        GameObject go = new GameObject(name);
        go.transform.SetParent(parent.transform);
        go.AddComponent<T>();
        return go;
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
