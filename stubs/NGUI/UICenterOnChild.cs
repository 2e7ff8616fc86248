// Stand-in for NGUI (the UI library): UICenterOnChild, written for this project with the members the game names.
using UnityEngine;

public class UICenterOnChild : MonoBehaviour
{
    public delegate void OnCenterCallback(GameObject param0);
}
