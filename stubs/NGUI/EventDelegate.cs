// Stand-in for NGUI (the UI library): EventDelegate, written for this project with the members the game names.
using System.Collections.Generic;
using UnityEngine;

public class EventDelegate
{
    public delegate void Callback();

    private readonly Callback m_callback;

    public EventDelegate(Callback call) { m_callback = call; }

    public void Execute()
    {
        if (m_callback != null) { m_callback(); }
    }

    /// <summary>Adds the callback to the list (once) and returns its delegate.</summary>
    public static EventDelegate Add(List<EventDelegate> list, Callback callback)
    {
        foreach (EventDelegate d in list)
        {
            if (d.m_callback == callback) { return d; }
        }
        EventDelegate del = new EventDelegate(callback);
        list.Add(del);
        return del;
    }

    public static void Execute(List<EventDelegate> list)
    {
        foreach (EventDelegate d in list.ToArray()) { d.Execute(); }
    }
}
