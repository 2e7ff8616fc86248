// Stand-in for the project's NGUI-side scroll view UICustomScrollView: only the delegate DelegateFactory names (signature not derivable; a plain one).
using UnityEngine;

public class UICustomScrollView : MonoBehaviour
{
    public delegate void OnDragFinished();
}
