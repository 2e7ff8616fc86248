/*
 * Shows and hides a UI node with entry and exit motion. When the object activates, OnEnable starts
 * the entry action. Hide starts the exit action, waits the seconds it returns, then deactivates
 * the object. Deactivation fires OnDisable, which resets the node and clears the pending exit so
 * that a later Hide can run again. The three subclasses drive the motion with Animator triggers,
 * with one tweener, or with a list of tweeners whose longest delay plus duration sets the wait.
 */
using UnityEngine;

namespace TalveNia.Framework
{
    /// <summary>
    /// 带进入/退出动作的界面节点：激活时播放进入动作，Hide播放退出动作，等它播完再隐藏节点
    /// </summary>
    public abstract class SmartUI_Node : MonoBehaviour
    {
        /// <summary>
        /// The running exit coroutine, or null when no exit is pending; Hide relies on this to
        /// ignore repeated calls.
        /// </summary>
        private Coroutine m_ExitRoutine;

        protected virtual void Awake()
        {
        }

        protected virtual void OnEnable()
        {
            _PlayEntryAction();
        }

        protected virtual void OnDisable()
        {
            _ResetNode();
        }

        /// <summary>
        /// 播放退出动作，等它返回的秒数后隐藏节点
        /// </summary>
        public void Hide()
        {
            // Skipping an inactive object is needed because Unity cannot start a coroutine on one.
            if (m_ExitRoutine == null && gameObject.activeInHierarchy)
            {
                m_ExitRoutine = StartCoroutine(_HideAfter(_PlayExitAction()));
            }
        }

        private System.Collections.IEnumerator _HideAfter(float duration)
        {
            yield return new WaitForSeconds(duration);
            // Deactivating here calls OnDisable, which stops this routine and sets m_ExitRoutine
            // back to null.
            gameObject.SetActive(false);
        }

        /// <summary>
        /// 回到初始状态：停止未完成的退出
        /// </summary>
        protected virtual void _ResetNode()
        {
            if (m_ExitRoutine != null)
            {
                StopCoroutine(m_ExitRoutine);
                m_ExitRoutine = null;
            }
        }

        protected abstract void _PlayEntryAction();

        protected abstract float _PlayExitAction();
    }

    [RequireComponent(typeof(UnityEngine.Animator))]
    public class SmartUI_WithAnimator : SmartUI_Node
    {
        private Animator        m_UIAnimator;

        [SerializeField]
        float m_ExitDuration   = 1f;

        public Animator UIAnimator
        {
            get
            {
                if (m_UIAnimator == null)
                {
                    m_UIAnimator = GetComponent<Animator>(); 
                }

                return m_UIAnimator;
            }
        }

        protected override void Awake()
        {
            base.Awake();
            _ResetNode();
        }

        protected override void _PlayEntryAction()
        {
            UIAnimator.SetTrigger("UIEnter");
        }

        protected override float _PlayExitAction()
        {
            UIAnimator.SetTrigger("UIExit");
            // The wait is a fixed inspector value, one second by default, and is not read from the
            // animation clip.
            return m_ExitDuration;
        }

        protected override void _ResetNode()
        {
            base._ResetNode();
            // The reset sets the exit trigger and discards the returned duration; it runs from
            // Awake and from every OnDisable.
            _PlayExitAction();
        }
    }



    public class SmartUI_WithTween : SmartUI_Node
    {
        private UITweener m_BaseTween;

        public UITweener BaseTween
        {
            get
            {
                if (m_BaseTween == null)
                {
                    m_BaseTween = GetComponent<UITweener>();
                }

                return m_BaseTween;
            }
        }

        protected override void Awake()
        {
            base.Awake();
            // Rewinding in Awake, which runs before the first OnEnable, makes the first entry play
            // forward from the tween's start.
            _ResetNode();
        }

        protected override void _PlayEntryAction()
        {
            if(BaseTween)
            {
                m_BaseTween.PlayForward();
            }
        }

        protected override float _PlayExitAction()
        {
            if (BaseTween)
            {
                m_BaseTween.PlayReverse();
                // The wait covers the tween's delay plus its play time, so 0.2 + 0.5 gives 0.7
                // seconds before hiding; with no tweener the node hides after a zero wait.
                return m_BaseTween.delay + m_BaseTween.duration;
            }

            return 0.0f;
        }

        protected override void _ResetNode()
        {
            base._ResetNode();

            if (BaseTween)
            {
                m_BaseTween.ResetToBeginning();
                // Disabling the tweener after rewinding keeps it stopped until the entry action
                // plays it forward again.
                m_BaseTween.enabled = false;
            }
        }
    }

    public class SmartUI_WithTweenEX : SmartUI_Node
    {
        [SerializeField]
        UITweener[] m_Tweens = new UITweener[0];

        protected override void Awake()
        {
            base.Awake();
            _ResetNode();

            if(m_Tweens == null)
            {
                // Tweeners are collected from this object and its children only when no array is
                // assigned.
                m_Tweens = GetComponentsInChildren<UITweener>();
            }
        }

        protected override void _PlayEntryAction()
        {
            if (m_Tweens != null)
            {
                for(int i = 0; i < m_Tweens.Length; i++)
                {
                    m_Tweens[i].PlayForward();
                }
            }
        }

        protected override float _PlayExitAction()
        {
            float maxDuration = 0.0f;

            if (m_Tweens != null)
            {
                float duration = 0.0f;

                for (int i = 0; i < m_Tweens.Length; i++)
                {
                    var uiTweener = m_Tweens[i];
                    duration = uiTweener.delay + uiTweener.duration;
                    // Keeps the longest delay plus duration, so tweens of 0.1 + 0.3 and 0 + 0.6
                    // give 0.6; an empty array gives 0.
                    maxDuration = maxDuration > duration ? maxDuration : duration;
                    uiTweener.PlayReverse();
                }
            }

            return maxDuration;
        }

        protected override void _ResetNode()
        {
            base._ResetNode();

            for (int i = 0; i < m_Tweens.Length; i++)
            {
                m_Tweens[i].ResetToBeginning();
                m_Tweens[i].enabled = false;
            }
        }
    }
}
