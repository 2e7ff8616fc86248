// Stand-in for NGUI (the UI library): UIEventListener, written for this project with the members the game names.
using UnityEngine;

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject param0);
    public delegate void BoolDelegate(GameObject param0, bool param1);
    public delegate void FloatDelegate(GameObject param0, float param1);
    public delegate void VectorDelegate(GameObject param0, Vector2 param1);
    public delegate void ObjectDelegate(GameObject param0, GameObject param1);
    public delegate void KeyCodeDelegate(GameObject param0, KeyCode param1);
}
