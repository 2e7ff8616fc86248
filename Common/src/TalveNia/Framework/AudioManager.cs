/*
 * Keeps the music and sound settings, stored in PlayerPrefs as 0/1 switches and 0–100 integer
 * volumes, and owns the AudioPlayers it creates or is given. Each player is created on a new
 * GameObject and registered through AddAudioObject, which sets its volume from the settings. It
 * then gets a clip from Resources or from a download via AppFacade.Assets. At most one player is
 * the current music. Setting changes push new volumes to every tracked player. Tick drops players
 * that were destroyed, and finished players other than the music.
 */
using System.Collections.Generic;
using UnityEngine;

namespace TalveNia.Framework
{
    /// <summary>
    /// 声音管理器：音乐和音效的开关、音量（保存在PlayerPrefs），跟踪所有播放器
    /// </summary>
    public class AudioManager : ITicker
    {
        /// <summary>
        /// 声音资源的来源：本地Resources（名字即Resources下的路径），或下载地址
        /// </summary>
        public enum EType
        {
            Local,
            Remote,
        }

        public class AudioPlayInfo
        {
            public string Name;
            public EType Type;
            public bool Loop;
        }

        private const string KeyMusicOnOff = "MusicOnOff";
        private const string KeySoundOnOff = "SoundOnOff";
        private const string KeyMusicVolume = "MusicVolume";
        private const string KeySoundVolume = "SoundVolume";

        /// <summary>
        /// Read once at construction. Missing keys default to on and to full volume.
        /// </summary>
        private bool m_bMusicOnOff = PlayerPrefs.GetInt(KeyMusicOnOff, 1) == 1;
        private bool m_bSoundOnOff = PlayerPrefs.GetInt(KeySoundOnOff, 1) == 1;
        /// <summary>
        /// Stored as a percentage, so a saved 75 becomes 0.75.
        /// </summary>
        private float m_fMusicVolume = PlayerPrefs.GetInt(KeyMusicVolume, 100) / 100f;
        private float m_fSoundVolume = PlayerPrefs.GetInt(KeySoundVolume, 100) / 100f;

        private AudioPlayer m_music;
        private readonly List<AudioPlayer> m_players = new List<AudioPlayer>();

        public bool MusicOnOff
        {
            get { return m_bMusicOnOff; }
            set
            {
                m_bMusicOnOff = value;
                PlayerPrefs.SetInt(KeyMusicOnOff, value ? 1 : 0);
                // _Apply pushes the new effective volume to every tracked player at once.
                _Apply();
            }
        }

        public bool SoundOnOff
        {
            get { return m_bSoundOnOff; }
            set
            {
                m_bSoundOnOff = value;
                PlayerPrefs.SetInt(KeySoundOnOff, value ? 1 : 0);
                _Apply();
            }
        }

        public float MusicVolume { get { return m_fMusicVolume; } }

        public float SoundVolume { get { return m_fSoundVolume; } }

        public void SetMusicVolume(float volume)
        {
            m_fMusicVolume = Mathf.Clamp01(volume);
            // Rounded to the nearest percent: 0.456 is stored as (int)(45.6 + 0.5) = 46, while the
            // field keeps 0.456 until the next load.
            PlayerPrefs.SetInt(KeyMusicVolume, (int)(m_fMusicVolume * 100 + 0.5f));
            _Apply();
        }

        public void SetSoundVolume(float volume)
        {
            m_fSoundVolume = Mathf.Clamp01(volume);
            PlayerPrefs.SetInt(KeySoundVolume, (int)(m_fSoundVolume * 100 + 0.5f));
            _Apply();
        }

        public bool Init(Facade facade) { return true; }

        /// <summary>
        /// Sounds that have finished are dropped.
        /// </summary>
        public void Tick()
        {
            // Walks the list backwards because RemoveAudioObject removes entries from the list
            // being scanned.
            for (int i = m_players.Count - 1; i >= 0; --i)
            {
                AudioPlayer player = m_players[i];
                // The music player is kept even when finished, but a destroyed player is removed
                // in every case.
                if (!player || (player != m_music && player.IsFinished))
                {
                    RemoveAudioObject(player);
                }
            }
        }

        public void Clear()
        {
            // Stops the sound effects only; the music player keeps running.
            StopSound();
        }

        public void Destroy()
        {
            StopMusic();
            StopSound();
        }

        public AudioPlayer Play(string name)
        {
            return Play(false, name, EType.Local, null);
        }

        public AudioPlayer Play(AudioPlayInfo info, Transform parent)
        {
            return Play(info.Loop, info.Name, info.Type, parent);
        }

        /// <summary>
        /// 播放音效；Remote 时 name 是下载地址，下载完成后开始播放
        /// </summary>
        public AudioPlayer Play(bool isLoop, string name, EType type, Transform parent)
        {
            AudioPlayer player = _CreatePlayer(name, isLoop, false, parent);
            _LoadClip(player, name, type);
            return player;
        }

        public AudioPlayer PlayMusic(AudioPlayInfo info)
        {
            return PlayMusic(info.Name, info.Type);
        }

        public AudioPlayer PlayMusic(string name)
        {
            return PlayMusic(name, EType.Local);
        }

        public AudioPlayer PlayMusic(string name, EType type)
        {
            // Any previous music is stopped and destroyed first, so only one player is held as
            // m_music.
            StopMusic();
            m_music = _CreatePlayer(name, true, true, null);
            _LoadClip(m_music, name, type);
            return m_music;
        }

        public void StopMusic()
        {
            if (m_music != null)
            {
                RemoveAudioObject(m_music);
                m_music = null;
            }
        }

        public void StopSound()
        {
            // Loops over a copy because RemoveAudioObject edits m_players.
            foreach (AudioPlayer player in m_players.ToArray())
            {
                if (player != m_music) { RemoveAudioObject(player); }
            }
        }

        public void PauseSound() { _PauseAll(false, true); }

        public void ResumeSound() { _PauseAll(false, false); }

        public void PauseMusic() { _PauseAll(true, true); }

        public void ResumeMusic() { _PauseAll(true, false); }

        public void AddAudioObject(AudioPlayer player)
        {
            // A duplicate add is ignored, so the volume is set only on first registration.
            if (!m_players.Contains(player))
            {
                m_players.Add(player);
                player.Volume = _VolumeOf(player);
            }
        }

        public void RemoveAudioObject(AudioPlayer player)
        {
            // The list entry is removed even for a destroyed player. Stop and Destroy run only
            // while the Unity object is still alive.
            m_players.Remove(player);
            if (player)
            {
                player.Stop();
                Object.Destroy(player.gameObject);
            }
        }

        private AudioPlayer _CreatePlayer(string name, bool isLoop, bool isMusic, Transform parent)
        {
            GameObject go = new GameObject("Audio_" + name);
            if (parent != null) { go.transform.SetParent(parent); }
            AudioPlayer player = go.AddComponent<AudioPlayer>();
            player.IsMusic = isMusic;
            // Loop comes from the caller, and PlayMusic passes true, so music players loop.
            player.Source.loop = isLoop;
            AddAudioObject(player);
            return player;
        }

        private void _LoadClip(AudioPlayer player, string name, EType type)
        {
            if (type == EType.Local)
            {
                // For Local, the name is a Resources path, and a clip that cannot be found reaches
                // Play as null.
                player.Play(AppFacade.Assets.GetResource<AudioClip>(name));
            }
            else
            {
                // The player may be destroyed before the download finishes, in which case Play is
                // skipped. A failed download passes a null clip.
                AppFacade.Assets.DownLoadAudio(name, clip => { if (player) { player.Play(clip); } });
            }
        }

        private float _VolumeOf(AudioPlayer player)
        {
            // Effective volume is 0 when the switch is off and the stored level otherwise; for
            // example, sound on at 0.6 gives 0.6.
            if (player.IsMusic) { return m_bMusicOnOff ? m_fMusicVolume : 0f; }
            return m_bSoundOnOff ? m_fSoundVolume : 0f;
        }

        private void _Apply()
        {
            foreach (AudioPlayer player in m_players)
            {
                if (player) { player.Volume = _VolumeOf(player); }
            }
        }

        private void _PauseAll(bool music, bool pause)
        {
            foreach (AudioPlayer player in m_players)
            {
                // Selects either the music players or the effect players by IsMusic. For example,
                // PauseMusic pauses only the music players.
                if (player && player.IsMusic == music)
                {
                    if (pause) { player.Pause(); } else { player.Resume(); }
                }
            }
        }
    }
}
