using System;
using System.Text.RegularExpressions;

namespace Alrovik
{
    /// <summary>
    /// Mono's RichTextBox writes a character past 255 as \' and its whole code in hex (\'639 for
    /// U+0639), which no RTF reader, its own included, reads back. This turns those into \uN? so the
    /// Persian text survives the copy from box to box and the saved file.
    /// </summary>
    static class RtfUnicode
    {
        public static string Fix(string rtf)
        {
            // Four digits only for the punctuation block (U+2000-U+20FF, the zero-width non-joiner
            // among them); every other code past 255 has three.
            return Regex.Replace(rtf, @"\\'(20[0-9A-F]{2}|[1-9A-F][0-9A-F]{2})",
                m => string.Format("\\u{0}?", (short)Convert.ToInt32(m.Groups[1].Value, 16)));
        }
    }
}
