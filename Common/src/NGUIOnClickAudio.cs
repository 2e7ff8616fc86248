/*
 * Plays a click sound through NGUI when the collider is pressed down and global sound is on. Start
 * takes the clip from the asset cache or requests an asynchronous load. A press before the clip
 * arrives logs an error instead of playing.
 */
using UnityEngine;

[RequireComponent(typeof(BoxCollider2D))]
public class NGUIOnClickAudio : MonoBehaviour
{
   public string AudioPath = "audios/sound/button.wav";
   private AudioClip m_OnClickSound = null;
    void Start()
    {
        m_OnClickSound = AppFacade.Assets.GetResource<AudioClip>(AudioPath);
        if (!m_OnClickSound)
        {
            AppFacade.Assets.PreloadAsset(AudioPath,
                delegate(UnityEngine.Object clip)
                {
                    m_OnClickSound = clip as AudioClip;
                });
        }

    }

    void OnPress(bool state)
   {
       if (m_OnClickSound)
       {
           // OnPress fires with true on press-down and false on release, so the sound plays once
           // per press.
           if (AppFacade.Audios.SoundOnOff && (state))
           {
               NGUITools.PlaySound(m_OnClickSound, AppFacade.Audios.SoundVolume);
           }
       }
       else
       {
           Debug.LogError("<NGUIOnClickAudio> 没有找到音频：" + AudioPath);
       }
  }
}
