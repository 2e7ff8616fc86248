// Stand-in for NGUI (the UI library): UILabel, written for this project with the members the game names.
using UnityEngine;

public class UILabel : UIWidget
{
    public delegate string ModifierFunc(string param0);
}
