// Stand-in for NGUI (the UI library): the base of widgets and panels, written for this project.
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
    public virtual float alpha { get; set; } = 1f;
}
