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
    }

    public class MeshFilter : Component { }

    public class MeshRenderer : Component { }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();
}
