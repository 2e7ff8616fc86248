// Stand-in for NGUI (the UI library): UITable, written for this project with the members the game names.
using UnityEngine;

public class UITable : MonoBehaviour
{
    public delegate void OnReposition();
}
