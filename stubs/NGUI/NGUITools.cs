// Stand-in for NGUI (the UI library): NGUITools, written for this project with the members the game names.
using UnityEngine;

public static class NGUITools
{
    private static AudioSource s_source;

    /// <summary>Plays the clip on one shared AudioSource (NGUI keeps it on the audio listener); null when
    /// there is no clip or the volume is too low to hear.</summary>
    public static AudioSource PlaySound(AudioClip clip, float volume)
    {
        if (clip == null || volume <= 0.01f) { return null; }
        if (!s_source) { s_source = new GameObject("Audio Listener").AddComponent<AudioSource>(); }
        s_source.clip = clip;
        s_source.volume = volume;
        s_source.Play();
        return s_source;
    }
}
