// Stand-in for NGUI (the UI library): UIToggle, written for this project with the members the game names.
using UnityEngine;

public class UIToggle : MonoBehaviour
{
    public delegate bool Validate(bool param0);
}
