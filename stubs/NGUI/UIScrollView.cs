// Stand-in for NGUI (the UI library): UIScrollView, written for this project with the members the game names.
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
    public delegate void OnDragNotification();
}
