// Stand-in for NGUI (the UI library): EventDelegate, written for this project with the members the game names.
using UnityEngine;

public class EventDelegate
{
    public delegate void Callback();
}
