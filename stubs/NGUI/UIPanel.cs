// Stand-in for NGUI (the UI library): UIPanel, written for this project with the members the game names.
using UnityEngine;

public class UIPanel : UIRect
{
    public delegate void OnGeometryUpdated();
    public delegate void OnClippingMoved(UIPanel param0);
    public delegate Material OnCreateMaterial(UIWidget param0, Material param1);
}
