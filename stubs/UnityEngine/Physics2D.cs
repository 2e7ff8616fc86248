// Stand-in for UnityEngine (the engine): the 2D collider NGUI's events need on a widget, written for this project.
namespace UnityEngine
{
    public class BoxCollider2D : Behaviour
    {
    }
}
