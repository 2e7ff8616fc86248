// Stand-in for NGUI (the UI library): UIProgressBar, written for this project with the members the game names.
using UnityEngine;

public class UIProgressBar : MonoBehaviour
{
    public delegate void OnDragFinished();
    public delegate void OnDraging();
}
