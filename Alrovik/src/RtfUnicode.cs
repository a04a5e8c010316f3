using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Alrovik
{
    /// <summary>
    /// Mono's RichTextBox writes a character past 127 as \' and its whole code in hex (\'639 for
    /// U+0639), which no RTF reader, its own included, reads back, and it loses the colours of
    /// \u-escaped runs when it reads. Here the RTF it wrote is walked beside the box's own text, so
    /// each escape's length is known: Copy carries the text, colours and alignment over to another
    /// box, and Fix gives RTF with \uN? escapes for a file. RTF that Mono did not write passes as it
    /// is.
    /// </summary>
    static class RtfUnicode
    {
        public static void Copy(RichTextBox from, RichTextBox to)
        {
            string rtf = from.Rtf;
            if (!rtf.Contains("Mono RichTextBox"))
            {
                to.Rtf = rtf;
                return;
            }
            string text = from.Text;
            var runs = new List<KeyValuePair<int, Color>>();
            Walk(rtf, text, null, runs);
            to.Text = text;
            for (int i = 0; i < runs.Count; i++)
            {
                int end = i + 1 < runs.Count ? runs[i + 1].Key : text.Length;
                // Mono empties a selection whose new end lies on the line of the old end at the
                // start's column, and colouring that empty selection throws; collapsing it at the
                // run's start first puts the old end on the start's line.
                to.Select(runs[i].Key, 0);
                to.Select(runs[i].Key, end - runs[i].Key);
                to.SelectionColor = runs[i].Value;
            }
            for (int line = 0; line < text.Length; line = text.IndexOf('\n', line) + 1)
            {
                from.Select(line, 0);
                to.Select(line, 0);
                to.SelectionAlignment = from.SelectionAlignment;
                if (text.IndexOf('\n', line) < 0)
                    break;
            }
            to.Select(0, 0);
        }

        public static string Fix(RichTextBox box)
        {
            string rtf = box.Rtf;
            if (!rtf.Contains("Mono RichTextBox"))
                return rtf;
            var fixedRtf = new StringBuilder();
            Walk(rtf, box.Text, fixedRtf, new List<KeyValuePair<int, Color>>());
            return fixedRtf.ToString();
        }

        static void Walk(string rtf, string text, StringBuilder output, List<KeyValuePair<int, Color>> runs)
        {
            var colors = new List<Color>();
            foreach (Match m in Regex.Matches(rtf, @"\\red(\d+)\\green(\d+)\\blue(\d+);"))
                colors.Add(Color.FromArgb(int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value), int.Parse(m.Groups[3].Value)));
            int start = rtf.IndexOf("\\pard", StringComparison.Ordinal);
            if (output != null)
                output.Append(rtf, 0, start);
            runs.Add(new KeyValuePair<int, Color>(0, colors.Count > 0 ? colors[0] : Color.Black));
            int pos = 0;
            for (int i = start; i < rtf.Length;)
            {
                string piece;
                if (rtf[i] == '\\' && rtf[i + 1] == '\'' && pos < text.Length)
                {
                    // The escape holds the hex code of the text's next character.
                    int code = text[pos++];
                    piece = code > 255 ? string.Format("\\u{0}?", (short)code) : string.Format("\\'{0:x2}", code);
                    i += 2 + code.ToString("X").Length;
                }
                else if (rtf[i] == '\\' && char.IsLetter(rtf[i + 1]))
                {
                    Match word = Regex.Match(rtf.Substring(i, Math.Min(40, rtf.Length - i)), @"^\\([a-z]+)(-?\d*) ?");
                    piece = word.Value;
                    i += piece.Length;
                    if (word.Groups[1].Value == "par")
                        pos++;
                    else if (word.Groups[1].Value == "cf" && int.Parse(word.Groups[2].Value) < colors.Count)
                        runs.Add(new KeyValuePair<int, Color>(pos, colors[int.Parse(word.Groups[2].Value)]));
                }
                else
                {
                    // An escaped \ { } or a plain character is one of the text's; braces and line
                    // breaks of the RTF itself are not.
                    piece = rtf.Substring(i, rtf[i] == '\\' ? 2 : 1);
                    i += piece.Length;
                    if (piece.Length == 2 || "{}\r\n".IndexOf(piece[0]) < 0)
                        pos++;
                }
                if (output != null)
                    output.Append(piece);
            }
        }
    }
}
