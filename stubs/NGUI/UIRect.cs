// Stand-in for NGUI (the UI library): the base of widgets and panels, written for this project.
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
    public virtual float alpha { get; set; } = 1f;

    /// <summary>Anchors the rect to the target with the given pixel offsets; layout is not rebuilt.</summary>
    public void SetAnchor(GameObject go, int left, int bottom, int right, int top) { }
}
