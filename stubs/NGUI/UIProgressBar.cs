// Stand-in for NGUI (the UI library): UIProgressBar, written for this project with the members the game names.
using UnityEngine;

public class UIProgressBar : MonoBehaviour
{
    public delegate void OnDragFinished();
    public delegate void OnDraging();

    private float m_value;

    /// <summary>The fill, 0 to 1.</summary>
    public float value
    {
        get { return m_value; }
        set { m_value = Mathf.Clamp01(value); }
    }
}
