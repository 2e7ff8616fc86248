/*
 * Cycles a UISprite through numbered sprite names at a fixed interval. OnEnable builds the names
 * by formatting m_aniName with 0 to m_AniCount−1. For example, "run{0}" with a count of 3 gives
 * run0, run1 and run2.
 */
using UnityEngine;

[RequireComponent(typeof(UISprite))]
public class NGUISpriteFrameAni : MonoBehaviour
{
    [SerializeField]
    private int m_AniCount;

    [SerializeField]    
    private string m_aniName = "{0}";

    [SerializeField]
    private float m_InvertalTime = 0.1f;

    private UISprite m_spriteTarget;
    private int m_CurrentIndex = 0;
    private float m_timer = 0.0f;
    private string[] m_arrAniName;

    void Start()
    {
        m_spriteTarget = GetComponent<UISprite>();
    }

    void OnEnable()
    {
        m_arrAniName = new string[m_AniCount];
        for (int count = 0; count < m_AniCount; ++count)
        {            
            m_arrAniName[count] = string.Format(m_aniName,count);            
        }
    }

    void Update()
    {
        m_timer += Time.deltaTime;
        // Resetting to zero discards any overshoot, so frames drift slightly later than the
        // interval.
        if (m_timer > m_InvertalTime)
        {
            m_timer = 0f;

            // The index advances before display, so the first frame shown is index 1. With
            // m_AniCount 0 the guard below skips indexing the empty array.
            if (++m_CurrentIndex >= m_AniCount)
            {
                m_CurrentIndex = 0;
            }
            if (m_CurrentIndex < m_AniCount)
            {
                m_spriteTarget.spriteName = m_arrAniName[m_CurrentIndex];
            }
        }
    }
}
