// Stand-in for NGUI (the UI library): UIPopupList, written for this project with the members the game names.
using UnityEngine;

public class UIPopupList : MonoBehaviour
{
    public delegate void LegacyEvent(string param0);
}
