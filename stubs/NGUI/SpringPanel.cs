// Stand-in for NGUI (the UI library): SpringPanel, written for this project with the members the game names.
using UnityEngine;

public class SpringPanel : MonoBehaviour
{
    public delegate void OnFinished();
}
