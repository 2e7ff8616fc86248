// Stand-in for UnityEngine (the engine): audio, textures and asset bundles, written for this project.
// No sound is played and no image decoded: clips, textures and bundles carry their data and state.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);
        public delegate void PCMSetPositionCallback(int position);

        public float length { get; set; }
    }

    public class AudioSource : Behaviour
    {
        private bool m_playing, m_paused;

        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public bool loop { get; set; }
        public float time { get; set; }

        /// <summary>Playing from Play until Stop, or until a clip that does not loop has run its length.</summary>
        public bool isPlaying { get { return m_playing && !m_paused && (loop || clip == null || time < clip.length); } }

        public void Play() { m_playing = true; m_paused = false; time = 0f; }
        public void Stop() { m_playing = false; time = 0f; }
        public void Pause() { m_paused = true; }
        public void UnPause() { m_paused = false; }

        private void Update()
        {
            if (m_playing && !m_paused) { time += Time.deltaTime; }
        }
    }

    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }

    public enum TextureFormat { Alpha8 = 1, RGB24 = 3, RGBA32 = 4, ARGB32 = 5 }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
        public Texture2D(int width, int height, TextureFormat format, bool mipChain) : this(width, height) { }

        /// <summary>The encoded image as given; the engine's decoder is not rebuilt.</summary>
        public byte[] encoded { get; private set; }

        public bool LoadImage(byte[] data) { encoded = data; return data != null && data.Length > 0; }

        /// <summary>Reads from RenderTexture.active; no pixel is copied.</summary>
        public void ReadPixels(Rect source, int destX, int destY) { }

        public void Apply() { }
    }

    public class AssetBundle : Object
    {
        private readonly byte[] m_data;
        private AssetBundle(byte[] data) { m_data = data; }

        public byte[] bytes { get { return m_data; } }

        public static AssetBundle LoadFromMemory(byte[] binary) { return binary == null ? null : new AssetBundle(binary); }
    }
}
