// Stand-in for NGUI (the UI library): UISprite, written for this project with the members the game names.
using UnityEngine;

public class UISprite : UIWidget
{
    /// <summary>The name of the atlas sprite shown.</summary>
    public string spriteName { get; set; }
}
