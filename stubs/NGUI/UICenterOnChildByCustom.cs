// Stand-in for NGUI (the UI library): UICenterOnChildByCustom, written for this project with the members the game names.
using UnityEngine;

public class UICenterOnChildByCustom : MonoBehaviour
{
    public delegate void OnCenterCallback(GameObject param0);
}
