// Stand-in for NGUI (the UI library): UIInput, written for this project with the members the game names.
using UnityEngine;

public class UIInput : MonoBehaviour
{
    public delegate char OnValidate(string param0, int param1, char param2);
}
