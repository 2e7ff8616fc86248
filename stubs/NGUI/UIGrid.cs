// Stand-in for NGUI (the UI library): UIGrid, written for this project with the members the game names.
using UnityEngine;

public class UIGrid : MonoBehaviour
{
    public delegate void OnReposition();
}
