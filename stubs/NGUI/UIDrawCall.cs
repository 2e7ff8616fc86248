// Stand-in for NGUI (the UI library): UIDrawCall, written for this project with the members the game names.
using UnityEngine;

public class UIDrawCall : MonoBehaviour
{
    public delegate void OnCreateDrawCall(UIDrawCall param0, MeshFilter param1, MeshRenderer param2);
    public delegate void OnRenderCallback(Material param0);
}
