// Stand-in for NGUI (the UI library): UICamera, written for this project with the members the game names.
using UnityEngine;

public class UICamera : MonoBehaviour
{
    public delegate bool GetKeyStateFunc(KeyCode param0);
    public delegate float GetAxisFunc(string param0);
    public delegate bool GetAnyKeyFunc();
    public delegate MouseOrTouch GetMouseDelegate(int param0);
    public delegate MouseOrTouch GetTouchDelegate(int param0, bool param1);
    public delegate void RemoveTouchDelegate(int param0);
    public delegate void OnScreenResize();
    public delegate void OnCustomInput();
    public delegate void OnSchemeChange();
    public delegate void VoidDelegate(GameObject param0);
    public delegate void BoolDelegate(GameObject param0, bool param1);
    public delegate void FloatDelegate(GameObject param0, float param1);
    public delegate void VectorDelegate(GameObject param0, Vector2 param1);
    public delegate void ObjectDelegate(GameObject param0, GameObject param1);
    public delegate void KeyCodeDelegate(GameObject param0, KeyCode param1);
    public delegate void MoveDelegate(Vector2 param0);
    public delegate int GetTouchCountCallback();
    public delegate Touch GetTouchCallback(int param0);

    /// <summary>NGUI's delivery of an input event (OnPress, OnClick ...) to the components of the object
    /// under the touch.</summary>
    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (go != null && go.activeInHierarchy) { go.SendMessage(funcName, obj); }
    }

    public class MouseOrTouch { }

    public class Touch { }
}
