using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the program as the host does and runs its player loop; collects the log.</summary>
public sealed class GameLoop : IDisposable
{
    public readonly List<string> Log = new List<string>();
    private readonly bool m_reachable;

    public GameLoop(bool reachable = true)
    {
        m_reachable = reachable;
        Engine.Reset();
        Application.internetReachability = reachable ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;
        Application.logMessageReceived += OnLog;
        Engine.RegisterScene(0, Program.BuildStartScene);
        SceneManager.LoadScene(0);
        Engine.RunFrame();
    }

    private void OnLog(string text, string stack, LogType type) { Log.Add(text); }

    public void Run(int frames)
    {
        for (int i = 0; i < frames; i++) { Engine.RunFrame(); }
    }

    /// <summary>Runs frames until the condition holds, failing after the given real time.</summary>
    public void RunUntil(Func<bool> done, int timeoutMs = 10000)
    {
        DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
        while (!done())
        {
            Assert.True(DateTime.Now < end, "timed out");
            Engine.RunFrame();
            System.Threading.Thread.Sleep(1);
        }
    }

    public void Dispose()
    {
        // The table loader's state is static: a start-up under way finishes first, so that the next
        // test does not find the tables half-loaded.
        if (m_reachable) { RunUntil(() => AppFacade.Lua.State != null); }
        Application.logMessageReceived -= OnLog;
        Engine.Reset();
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
    }
}
