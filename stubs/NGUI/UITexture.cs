// Stand-in for NGUI (the UI library): UITexture, written for this project with the members the game names.
using UnityEngine;

public class UITexture : UIWidget
{
    public Texture mainTexture { get; set; }
}
