// Stand-in for NGUI (the UI library): UIWidget, written for this project with the members the game names.
using System.Collections.Generic;
using UnityEngine;

public class UIWidget : UIRect
{
    public delegate void OnDimensionsChanged();
    public delegate void OnPostFillCallback(UIWidget param0, int param1, List<Vector3> param2, List<Vector2> param3, List<Color> param4);
    public delegate bool HitCheck(Vector3 param0);
}
