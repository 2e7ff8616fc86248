// Stand-in for NGUI (the UI library): UIRoot, the root of the UI hierarchy, written for this project.
using UnityEngine;

public class UIRoot : MonoBehaviour
{
    /// <summary>Nothing is drawn: the UI's end is written to the log.</summary>
    private void OnDestroy() { Debug.Log("<UIRoot> closed"); }
}
