// Stand-in for NGUI (the UI library): UIButton, written for this project with the members the game names.
using System.Collections.Generic;
using UnityEngine;

public class UIButton : MonoBehaviour
{
    public List<EventDelegate> onClick = new List<EventDelegate>();

    /// <summary>NGUI's click on the button's object runs its onClick delegates.</summary>
    protected virtual void OnClick() { EventDelegate.Execute(onClick); }
}
