// Stand-in for NGUI (the UI library): UITweener, the base of NGUI's tweens, written for this project with the
// members the game names. It runs its factor from 0 to 1 (or back) over duration after delay and then
// disables itself; nothing is animated.
using UnityEngine;

public class UITweener : MonoBehaviour
{
    public float delay = 0f;
    public float duration = 1f;

    private float m_factor, m_delayLeft;
    private bool m_forward = true;

    public void PlayForward() { Play(true); }

    public void PlayReverse() { Play(false); }

    /// <summary>Back to the start of the current direction.</summary>
    public void ResetToBeginning() { m_factor = m_forward ? 0f : 1f; }

    private void Play(bool forward)
    {
        m_forward = forward;
        m_delayLeft = delay;
        enabled = true;
    }

    private void Update()
    {
        if (m_delayLeft > 0f)
        {
            m_delayLeft -= Time.deltaTime;
            return;
        }
        float step = duration > 0f ? Time.deltaTime / duration : 1f;
        m_factor = Mathf.Clamp01(m_factor + (m_forward ? step : -step));
        if (m_factor == (m_forward ? 1f : 0f)) { enabled = false; }
    }
}
