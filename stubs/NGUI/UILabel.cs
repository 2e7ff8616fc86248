// Stand-in for NGUI (the UI library): UILabel, written for this project with the members the game names.
// Nothing is drawn: a change of text is written to the log.
using UnityEngine;

public class UILabel : UIWidget
{
    public delegate string ModifierFunc(string param0);

    private string m_text = "";

    public string text
    {
        get { return m_text; }
        set
        {
            if (value == m_text) { return; }
            m_text = value;
            Debug.Log("<UILabel " + name + "> " + value);
        }
    }
}
