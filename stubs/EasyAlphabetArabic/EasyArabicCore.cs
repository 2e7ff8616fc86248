// Stand-in for Easy Alphabet Arabic (a Unity asset that makes Arabic read right in Unity's left-to-right
// text): EasyArabicCore's calls, doing their real work: right-to-left detection, Arabic letter shaping
// (presentation forms, lam-alef ligatures) and visual ordering, line by line. lineLength, when above 0,
// wraps lines at that many characters before ordering (a label wraps too late: after the reversal).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine.UI;

namespace EasyAlphabetArabic
{
    public static class EasyArabicCore
    {
        // Forms of the letters U+0621..U+064A in Arabic Presentation Forms-B, in order from U+FE80:
        // 4 = isolated, final, initial, medial; 2 = isolated, final (joins the letter before only); 1 = isolated.
        private const string Forms = "122224242444442222444444440000004444444224";
        private const string Alefs = "\u0622\u0623\u0625\u0627";
        private static readonly Dictionary<char, char> Brackets = new Dictionary<char, char>
        {
            { '(', ')' }, { ')', '(' }, { '[', ']' }, { ']', '[' }, { '{', '}' }, { '}', '{' }, { '<', '>' }, { '>', '<' },
        };

        public static bool IsRTL(string text)
        {
            foreach (char c in text)
            {
                if (IsRtlChar(c)) { return true; }
            }
            return false;
        }

        public static string CorrectString(string text, int lineLength = 0)
        {
            return string.IsNullOrEmpty(text) || !IsRTL(text) ? text : Correct(text, lineLength, Brackets);
        }

        /// <summary>Wraps to the label's width (about half the font size a character) unless lineLength is given.</summary>
        public static string CorrectWithLineWrapping(string text, Text label, int lineLength = 0)
        {
            return CorrectString(text, lineLength > 0 ? lineLength : (int)(label.width / (label.fontSize * 0.5f)));
        }

        public static string CorrectTextMeshPro(string text, int lineLength = 0)
        {
            return CorrectTextForRich(text, lineLength);
        }

        /// <summary>Keeps rich-text tags whole; a tag pair swaps ends when its text is reversed.</summary>
        public static string CorrectTextForRich(string text, int lineLength = 0)
        {
            if (string.IsNullOrEmpty(text) || !IsRTL(text)) { return text; }
            List<string> tags = new List<string>();
            List<int> open = new List<int>();
            Dictionary<char, char> mirror = new Dictionary<char, char>(Brackets);
            string plain = Regex.Replace(text, "<[^<>]+>", m =>
            {
                int i = tags.Count;
                tags.Add(m.Value);
                string name = TagName(m.Value);
                int o = open.FindLastIndex(t => TagName(tags[t]) == name);
                if (m.Value[1] != '/') { open.Add(i); }
                else if (o >= 0)
                {
                    mirror[(char)(0xE000 + open[o])] = (char)(0xE000 + i);
                    mirror[(char)(0xE000 + i)] = (char)(0xE000 + open[o]);
                    open.RemoveAt(o);
                }
                return ((char)(0xE000 + i)).ToString();
            });
            return Regex.Replace(Correct(plain, lineLength, mirror), "[\uE000-\uF8FF]", m => tags[m.Value[0] - 0xE000]);
        }

        private static string TagName(string tag)
        {
            return Regex.Match(tag, "^</?([^=> /]*)").Groups[1].Value;
        }

        private static string Correct(string text, int lineLength, Dictionary<char, char> mirror)
        {
            List<string> lines = new List<string>();
            foreach (string line in Wrap(Shape(text), lineLength)) { lines.Add(IsRTL(line) ? Order(line, mirror) : line); }
            return string.Join("\n", lines);
        }

        private static string Shape(string s)
        {
            StringBuilder sb = new StringBuilder(s.Length);
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                int n = Count(c);
                if (n == 0) { sb.Append(c); continue; }
                bool joined = Count(Near(s, i, -1)) == 4 || Near(s, i, -1) == '\u0640';
                int alef = i + 1 < s.Length && c == '\u0644' ? Alefs.IndexOf(s[i + 1]) : -1;
                if (alef >= 0)
                {
                    sb.Append((char)(0xFEF5 + alef * 2 + (joined ? 1 : 0)));
                    i++;
                    continue;
                }
                int form = joined && n > 1 ? 1 : 0;
                char next = Near(s, i, 1);
                if (n == 4 && (Count(next) > 1 || next == '\u0640')) { form += 2; }
                int code = 0xFE80;
                for (int k = 0; k < c - 0x0621; k++) { code += Forms[k] - '0'; }
                sb.Append((char)(code + form));
            }
            return sb.ToString();
        }

        private static int Count(char c)
        {
            return c >= '\u0621' && c <= '\u064A' ? Forms[c - 0x0621] - '0' : 0;
        }

        // The nearest character before or after i, over harakat and tag marks.
        private static char Near(string s, int i, int step)
        {
            for (i += step; i >= 0 && i < s.Length; i += step)
            {
                char c = s[i];
                if (!(c >= '\u064B' && c <= '\u065F' || c == '\u0670' || c >= '\uE000' && c <= '\uF8FF')) { return c; }
            }
            return '\0';
        }

        private static IEnumerable<string> Wrap(string text, int lineLength)
        {
            foreach (string para in text.Split('\n'))
            {
                if (lineLength <= 0) { yield return para; continue; }
                string line = null;
                foreach (string word in para.Split(' '))
                {
                    if (line != null && line.Length + 1 + word.Length > lineLength) { yield return line; line = word; }
                    else { line = line == null ? word : line + " " + word; }
                }
                yield return line;
            }
        }

        // Reverses the line for display (harakat kept after their letter), then turns runs of left-to-right
        // letters and digits (with what lies between them) back; mirrored pairs swap outside those runs.
        private static string Order(string line, Dictionary<char, char> mirror)
        {
            char[] a = line.ToCharArray();
            Array.Reverse(a);
            Mirror(a, 0, a.Length, mirror);
            for (int i = 0; i < a.Length; i++)
            {
                int j = i;
                while (j < a.Length && CharUnicodeInfo.GetUnicodeCategory(a[j]) == UnicodeCategory.NonSpacingMark) { j++; }
                if (j > i && j < a.Length)
                {
                    char letter = a[j];
                    Array.Copy(a, i, a, i + 1, j - i);
                    a[i] = letter;
                    i = j;
                }
            }
            for (int i = 0; i < a.Length; i++)
            {
                if (!IsLtr(a[i])) { continue; }
                int end = i;
                for (int j = i; j < a.Length && (!IsRtlChar(a[j]) || char.IsDigit(a[j])); j++)
                {
                    if (IsLtr(a[j])) { end = j; }
                }
                Array.Reverse(a, i, end - i + 1);
                Mirror(a, i, end + 1, mirror);
                i = end;
            }
            return new string(a);
        }

        private static void Mirror(char[] a, int from, int to, Dictionary<char, char> mirror)
        {
            for (int i = from; i < to; i++)
            {
                char m;
                if (mirror.TryGetValue(a[i], out m)) { a[i] = m; }
            }
        }

        private static bool IsLtr(char c)
        {
            return char.IsDigit(c) || char.IsLetter(c) && !IsRtlChar(c);
        }

        private static bool IsRtlChar(char c)
        {
            return c >= '\u0590' && c <= '\u08FF' || c >= '\uFB1D' && c <= '\uFDFF' || c >= '\uFE70' && c <= '\uFEFF';
        }
    }
}
