// Stand-in for the project's NGUI-side scroll grid UIGridScrollBase: only the delegates DelegateFactory names (signatures not derivable; plain ones).
using UnityEngine;

public class UIGridScrollBase : MonoBehaviour
{
    public delegate void InitItem(GameObject item, int index);
    public delegate void UpdateItem(GameObject item, int index);
}
