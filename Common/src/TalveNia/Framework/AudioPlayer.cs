/*
 * Wraps the AudioSource on the same GameObject: Play assigns a clip and starts it, Pause and
 * Resume toggle both the source and a pause flag, and Volume reads and writes the source directly.
 * The started and paused flags feed IsFinished, so a paused sound never reports finished.
 */
using UnityEngine;

namespace TalveNia.Framework
{
    /// <summary>
    /// 一个声音的播放器，由AudioManager创建和跟踪
    /// </summary>
    [RequireComponent(typeof(AudioSource))]
    public class AudioPlayer : MonoBehaviour
    {
        public bool IsMusic;
        private bool m_bStarted;
        private bool m_bPaused;

        /// <summary>
        /// Looks the component up on every access; RequireComponent keeps one present.
        /// </summary>
        public AudioSource Source { get { return GetComponent<AudioSource>(); } }

        public float Volume
        {
            get { return Source.volume; }
            set { Source.volume = value; }
        }

        /// <summary>
        /// A sound counts as finished once it has started and stopped playing while not paused.
        /// </summary>
        public bool IsFinished { get { return m_bStarted && !m_bPaused && !Source.isPlaying; } }

        public void Play(AudioClip clip)
        {
            Source.clip = clip;
            Source.Play();
            m_bStarted = true;
        }

        public void Stop() { Source.Stop(); }

        public void Pause()
        {
            m_bPaused = true;
            Source.Pause();
        }

        public void Resume()
        {
            m_bPaused = false;
            Source.UnPause();
        }
    }
}
