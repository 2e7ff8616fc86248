// Stand-in for UnityEngine (the engine): cameras, materials, meshes, input keys and colours. Nothing is
// rendered; these carry the state the game's code sets.
namespace UnityEngine
{
    public enum KeyCode { None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32, Mouse0 = 323 }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
    }

    public class Shader : Object { }

    public class Material : Object
    {
        public Material(Shader shader) { this.shader = shader; }
        public Shader shader { get; set; }
    }

    public class Camera : Behaviour
    {
        public delegate void CameraCallback(Camera cam);

        /// <summary>Where Render draws; null is the screen.</summary>
        public RenderTexture targetTexture { get; set; }

        public void Render() { }
    }

    public class RenderTexture : Texture
    {
        /// <summary>The texture ReadPixels reads from.</summary>
        public static RenderTexture active { get; set; }

        public RenderTexture(int width, int height, int depth) { this.width = width; this.height = height; }

        public static RenderTexture GetTemporary(int width, int height, int depthBuffer) { return new RenderTexture(width, height, depthBuffer); }

        public static void ReleaseTemporary(RenderTexture temp) { }
    }

    /// <summary>Copies between textures through a material; no pixel is drawn.</summary>
    public static class Graphics
    {
        public static void Blit(Texture source, RenderTexture dest) { }

        public static void BlitMultiTap(Texture source, RenderTexture dest, Material mat, params Vector2[] offsets) { }
    }

    public class Animator : Behaviour
    {
        public void SetTrigger(string name) { }
    }

    public class MeshFilter : Component { }

    public class MeshRenderer : Component { }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();
}
