/*
 * Shows all sections of one parent record in a read-only rich text box, with the record's main
 * title as the caption. The constructor only loads the record and keeps the search phrase. OnLoad
 * joins the sections into one string with page markers and notes the offsets of subtitles and
 * marker pairs. It then blanks the markers, puts the string in the box, and colours those offsets
 * and each occurrence of every phrase term through ColorRun, leaving the caret at the earliest
 * match.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ObveVik;

namespace Alrovik
{
    /// <summary>
    /// The whole speech: every section of one parent title, subtitles set off, page runs shown as
    /// the main window shows them, and each term of the phrase coloured.
    /// </summary>
    public class FormShowText : Form
    {
        readonly Fild _record;
        readonly string _phrase;

        public FormShowText(int parentId, string phrase)
        {
            InitializeComponent();
            _record = new Fild(Application.StartupPath, 0, parentId);
            _phrase = phrase;
            Text = _record.TitleAsli;
        }

        /// <summary>
        /// The text is set and coloured once the window is there: Mono shows no colour set before.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            richTextBoxMain.Font = new Properties.Settings().Font;

            // The text starts with one space, as in the main window, and the page markers get
            // their own lines.
            List<int> heads = new List<int>();
            string all = " ";
            for (int i = 0; i < _record.TitleFarei.Count; i++)
            {
                // Each subtitle starts where the text so far ends, so the first one is at offset
                // 1, after the leading space.
                heads.Add(all.Length);
                // The double-newline collapse runs once over the whole section, so the blank line
                // after each section's text shrinks to one break, together with any doubled breaks
                // from the marker splits.
                all += string.Format("{0}{1}{2}{1}{1}", _record.TitleFarei[i], Environment.NewLine, _record.Text[i])
                    .Replace("&*&", Environment.NewLine + "&*&").Replace("&+&", "&+&" + Environment.NewLine)
                    .Replace(Environment.NewLine + Environment.NewLine, Environment.NewLine);
                // A page marker for the next section is added only when that section starts on a
                // later page than this one ends: an end of 12 and a start of 13 add one, 12 and 12
                // do not.
                if (i + 1 < _record.TitleFarei.Count && _record.EndPageList[i] < _record.StartpageList[i + 1])
                    all += string.Format("&*& {0} &+&{1}", _record.JeldSafheList[i + 1], Environment.NewLine);
            }
            List<int> runStart = new List<int>();
            List<int> runEnd = new List<int>();
            // Markers pair in order, the nth opening with the nth closing. Pairing stops at the
            // first opening with no closing after it.
            for (int a = all.IndexOf("&*&", StringComparison.Ordinal), u = all.IndexOf("&+&", StringComparison.Ordinal);
                a > -1 && u > a;
                a = all.IndexOf("&*&", a + 1, StringComparison.Ordinal), u = all.IndexOf("&+&", u + 1, StringComparison.Ordinal))
            {
                runStart.Add(a);
                runEnd.Add(u);
            }
            // Each marker becomes three spaces, the same length, so the offsets taken from all
            // still point at the same characters of that string.
            richTextBoxMain.Text = all.Replace("&*&", "   ").Replace("&+&", "   ");

            for (int i = 0; i < heads.Count; i++)
                ColorRun(heads[i], _record.TitleFarei[i].Length, ColorApp.ClrHader, HorizontalAlignment.Right);
            for (int i = 0; i < runStart.Count; i++)
                ColorRun(runStart[i], runEnd[i] - runStart[i] - 1, ColorApp.ClrPageNumber, HorizontalAlignment.Center);

            // Each term is split and padded as the main window does it.
            int first = -1;
            // Any of % & * | separates terms as + does, so "a&b" gives the two terms a and b.
            foreach (string t in _phrase.Replace('%', '+').Replace('&', '+').Replace('*', '+').Replace('|', '+').Split('+'))
            {
                if (t.Trim().Length == 0)
                    continue;
                string term = t;
                // Surrounding whitespace shrinks to one space on each side it was on, so "  word
                // " becomes " word " and that side matches only next to a space.
                if (term.TrimStart().Length < term.Length)
                    term = " " + term.TrimStart();
                if (term.TrimEnd().Length < term.Length)
                    term = term.TrimEnd() + " ";
                // Each search resumes after the previous match, so overlapping occurrences are
                // coloured once, and the loop ends at the first miss.
                for (int i = richTextBoxMain.Text.IndexOf(term, StringComparison.Ordinal); i > 0;
                    i = richTextBoxMain.Text.IndexOf(term, i + term.Length, StringComparison.Ordinal))
                {
                    ColorRun(i, term.Length, ColorApp.ClrWordA, null);
                    // first keeps the smallest match offset across all terms.
                    first = first < 0 || i < first ? i : first;
                }
            }
            // With no match first stays -1, and the caret goes to the start.
            richTextBoxMain.Select(Math.Max(first, 0), 0);
        }

        /// <summary>
        /// Colours a span by selecting it. An alignment, when given, applies to the paragraphs the
        /// selection touches; terms pass null, which leaves their lines' alignment unchanged.
        /// </summary>
        void ColorRun(int start, int length, Color color, HorizontalAlignment? alignment)
        {
            richTextBoxMain.Select(start, length);
            richTextBoxMain.SelectionColor = color;
            if (alignment.HasValue)
                richTextBoxMain.SelectionAlignment = alignment.Value;
        }

        #region فرم دیزاینر

        private RichTextBox richTextBoxMain;

        private void InitializeComponent()
        {
            richTextBoxMain = new RichTextBox();
            SuspendLayout();
            // 
            // richTextBoxMain
            // 
            richTextBoxMain.BackColor = ColorApp.ClrBackGround;
            richTextBoxMain.Dock = DockStyle.Fill;
            richTextBoxMain.ForeColor = ColorApp.ClrText;
            richTextBoxMain.Name = "richTextBoxMain";
            richTextBoxMain.ReadOnly = true;
            richTextBoxMain.RightToLeft = RightToLeft.Yes;
            // 
            // FormShowText
            // 
            ClientSize = new Size(760, 560);
            Controls.Add(richTextBoxMain);
            Font = new Font("Tahoma", 9.75F);
            MinimizeBox = false;
            Name = "FormShowText";
            RightToLeft = RightToLeft.Yes;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }

        #endregion //فرم دیزاینر
    }
}
