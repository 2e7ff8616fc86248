// Stand-in for Unity UI (uGUI): Text, the label EasyAlphabetArabic wraps lines against. Size only: no
// rendering; width stands for its RectTransform's width in pixels.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text;
        public int fontSize = 14;
        public float width = 160f;
    }
}
