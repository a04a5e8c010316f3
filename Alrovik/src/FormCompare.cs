/*
 * Runs a two-pane window for searching and comparing texts, with pane 1 above pane 2, and each
 * pane holding a phrase box, year ranges, a result grid and a rich text view. A search passes the
 * phrase and ranges to Fild.SearchPro and binds the returned list to the pane's grid. Binding
 * raises the grid's DataSourceChanged handler, which calls DataSet1 or DataSet2 to build the
 * chosen title in the hidden richTextBox_Temp and copy it into the visible box. A pane 1 search
 * can first run pane 2's search with the same phrase. A right-click records the clicked box in
 * _selectrich, and the shared context menu handlers read it to decide which pane to act on.
 */
namespace Alrovik
{
    #region

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    using ObveVik;

    #endregion

    /// <summary>
    /// Each pane has its own Fild, shown-title id and controls, whose names end in 1 or 2. Both
    /// panes share richTextBox_Temp and rebuild it from scratch on every load.
    /// </summary>
    public class FormCompare : Form
    {
        #region Fields

        private readonly string _addressNotPadFile;

        /// <summary>
        /// Searches start this before querying. It is stopped after the grid is bound, or earlier
        /// by a DataSourceChanged handler when nothing matched.
        /// </summary>
        private readonly ClsProgress _progress;

        /// <summary>
        /// Holds the Fild for the title shown in pane 1. It is replaced on each successful DataSet1
        /// load and read by the info, save, MP3 and note actions. It starts as a Fild for id 0,
        /// which SetDataTable asks for pane 1's title list.
        /// </summary>
        private Fild _clsAlrovik1;

        /// <summary>
        /// Holds the Fild for the title shown in pane 2, kept the same way as _clsAlrovik1 but
        /// through DataSet2. SetDataTable uses its initial id-0 instance for pane 2's title list.
        /// </summary>
        private Fild _clsAlrovik2;

        /// <summary>
        /// Holds the id of the title now loaded in pane 1. The value -1 matches no id, so the next
        /// DataSet1 call with any non-negative id reloads.
        /// </summary>
        private int _indexRowEnter1;

        /// <summary>
        /// Holds the id of the title now loaded in pane 2, under the same -1 rule as
        /// _indexRowEnter1.
        /// </summary>
        private int _indexRowEnter2;

        /// <summary>
        /// Any value other than "richTextBoxMain1", including null before the first right-click,
        /// sends the menu actions to pane 2.
        /// </summary>
        private string _selectrich;

        /// <summary>
        /// Created in FormCompare_Load rather than the designer. It holds the hover texts of the
        /// four picture-box buttons.
        /// </summary>
        private ToolTip _toolTip;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// winState is applied after InitializeComponent so that the designer's settings do not
        /// overwrite it.
        /// </summary>
        public FormCompare(FormWindowState winState)
        {
            Program.SplashForm.Refresh();

            // The form stays hidden until FormCompare_Load calls Show after the first titles are
            // loaded.
            this.Hide();

            InitializeComponent();

            WindowState = winState;
            // These minimum sizes keep the text area at least 600 pixels wide and the search panel
            // at least 290 pixels.
            this.splitContainer1.Panel2MinSize = 290;
            this.splitContainer1.Panel1MinSize = 600;

            this.splitContainer3.Panel2MinSize = 290;
            this.splitContainer3.Panel1MinSize = 600;

            // This overrides the designer's Panel1MinSize of 280, so the upper and lower panes now
            // share the same 253-pixel minimum.
            this.splitContainer2.Panel2MinSize = this.splitContainer2.Panel1MinSize = 253;

            // Zero equals the id passed to both initial Fild objects below, so DataSet1(0) and
            // DataSet2(0) return at once during Load.
            this._indexRowEnter1 = this._indexRowEnter2 = 0;

            // This is the scratch file that Save_TextToNotpad overwrites and notepad.exe then
            // opens.
            this._addressNotPadFile = Application.StartupPath + @"\Data03.Dat";

            this._clsAlrovik1 = new Fild(Application.StartupPath, 0);
            this._clsAlrovik2 = new Fild(Application.StartupPath, 0);
            this._progress = new ClsProgress();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Also handles the toolStrip_ToText1 menu item. The button itself is hidden in the
        /// designer, so the menu is its usual route. The chosen pane's Fild is passed with the
        /// text.
        /// </summary>
        private void butGotoNetePad_Click(object sender, EventArgs e)
        {
            if (this._selectrich == "richTextBoxMain1")
            {
                // Nothing is appended when no text is selected in the chosen box.
                if (this.richTextBoxMain1.SelectedText.Length == 0)
                {
                    return;
                }

                FormNotPad.AppendToNotpad(this._clsAlrovik1, this.richTextBoxMain1.SelectedText);
            }
            else
            {
                if (this.richTextBoxMain2.SelectedText.Length == 0)
                {
                    return;
                }

                FormNotPad.AppendToNotpad(this._clsAlrovik2, this.richTextBoxMain2.SelectedText);
            }
        }

        /// <summary>
        /// Uses pane 1's phrase and Fild.ParentId only, whichever pane is active. The button is
        /// hidden in the designer.
        /// </summary>
        private void butShowAllText_Click(object sender, EventArgs e)
        {
            var text = this.textBoxW1.Text;
            // A phrase made only of whitespace is passed on as an empty string.
            text = text.Trim() == "" ? string.Empty : text;
            // The using block disposes the dialog once ShowDialog returns.
            using (var f = new FormShowText(this._clsAlrovik1.ParentId, text))
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens FormInfo modally for the title now loaded in pane 1.
        /// </summary>
        private void butInfo_Click(object sender, EventArgs e)
        {
            using (var f = new FormInfo(this._clsAlrovik1))
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens FormInfo modally for the title now loaded in pane 2.
        /// </summary>
        private void but_Info2_Click(object sender, EventArgs e)
        {
            using (var f = new FormInfo(this._clsAlrovik2))
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the note form on its own, with no text passed in.
        /// </summary>
        private void butNotPade_Click(object sender, EventArgs e)
        {
            using (var f = new FormNotPad())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Enter in pane 2's phrase box runs a standalone pane 2 search, with its own validation,
        /// progress and history update.
        /// </summary>
        private void comboBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.ButSearch2(false);
            }
        }

        private void butSearch2_Click(object sender, EventArgs e)
        {
            this.ButSearch2(false);
        }

        /// <summary>
        /// When Double is true, ButSearch1 has already checked the phrase, started the progress
        /// indicator and stored the history entry. In that case only the scope check and the search
        /// are run. The method returns false when no search ran, and ButSearch1 then aborts.
        /// </summary>
        private bool ButSearch2(bool Double)
        {
            var r = false;

            if (Double)
            {
                if (!this.checkBox_Emam2.Checked && !this.checkBox_Rahbari2.Checked)
                {
                    new FormMess("لطفا دامنه جستجو را صحیح وارد انتخاب کنید", "خطا", false).ShowDialog();
                }
                else
                {
                    // Forces DataSet2 to reload even when the first result has the same id as the
                    // title now shown.
                    this._indexRowEnter2 = -1;
                    // Assigning DataSource raises dataGridView2_DataSourceChanged before the next
                    // line runs. That handler either loads the first row through DataSet2 or
                    // reports that nothing was found.
                    this.dataGridView2.DataSource = this._clsAlrovik2.SearchPro(
                        this.textBoxW2.Text, 
                        this.txtBox_Sale_Imam_A2.Value, 
                        this.txtBox_Sale_Imam_B2.Value, 
                        this.checkBox_Emam2.Checked, 
                        this.txtBox_Sale_Agha_A2.Value, 
                        this.txtBox_Sale_Agha_B2.Value, 
                        this.checkBox_Rahbari2.Checked);
                    // Mono makes the columns anew for each data source, which brings the id column
                    // back.
                    this.dataGridView2.Columns[0].Visible = false;
                    this.label_CuntWordCH2.Visible = this.label_CuntWordIN2.Visible = true;
                    r = true;
                }
            }
            else
            {
                // Only an empty string is rejected here. A phrase made only of spaces goes on to
                // SearchPro.
                if (this.textBoxW2.Text.Length == 0)
                {
                    new FormMess("لطفا یک عبارت برای جستجو وارد کنید", "خطا", false).ShowDialog();
                    this.textBoxW2.Focus();
                }
                else if (!this.checkBox_Emam2.Checked && !this.checkBox_Rahbari2.Checked)
                {
                    new FormMess("لطفا دامنه جستجو را صحیح وارد انتخاب کنید", "خطا", false).ShowDialog();
                }
                else
                {
                    // StartProgress is paired with the StopProgress below. On an empty result, the
                    // DataSourceChanged handler also calls StopProgress before its message box.
                    this._progress.StartProgress();
                    this.Cursor = Cursors.AppStarting;

                    // Adds the phrase to the stored history and refills both combo boxes, so each
                    // pane offers the terms searched in either one.
                    this.List_Refresh(this.textBoxW2.Text);

                    // Forces DataSet2 to reload even when the first result has the same id as the
                    // title now shown.
                    this._indexRowEnter2 = -1;
                    this.dataGridView2.DataSource = this._clsAlrovik2.SearchPro(
                        this.textBoxW2.Text, 
                        this.txtBox_Sale_Imam_A2.Value, 
                        this.txtBox_Sale_Imam_B2.Value, 
                        this.checkBox_Emam2.Checked, 
                        this.txtBox_Sale_Agha_A2.Value, 
                        this.txtBox_Sale_Agha_B2.Value, 
                        this.checkBox_Rahbari2.Checked);
                    this.dataGridView2.Columns[0].Visible = false;

                    this.label_CuntWordCH2.Visible = this.label_CuntWordIN2.Visible = true;

                    this.Cursor = Cursors.Default;
                    this._progress.StopProgress();
                    r = true;
                }
            }

            return r;
        }

        /// <summary>
        /// Only pane 1's year boxes and labels follow its scope check boxes. Pane 2's check boxes
        /// are not wired to this handler.
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking checkBox_Emam1 disables its two labels and two year boxes, and
            // checkBox_Rahbari1 does the same for its own set.
            this.label_J1.Enabled = this.label_J2.Enabled =
                this.txtBox_Sale_Imam_A1.Enabled = this.txtBox_Sale_Imam_B1.Enabled = 
                this.checkBox_Emam1.Checked;
            this.label_S1.Enabled = this.label_S2.Enabled =
                this.txtBox_Sale_Agha_A1.Enabled = this.txtBox_Sale_Agha_B1.Enabled = 
                this.checkBox_Rahbari1.Checked;
        }

        /// <summary>
        /// _selectrich holds the name of the box whose right-click opens the menu.
        /// </summary>
        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // Copy and append-to-note are enabled only when the right-clicked box has a non-empty
            // selection. This also keeps Clipboard.SetText in toolStrip_Copy_Click from being
            // handed an empty string.
            this.toolStrip_Copy1.Enabled =
                this.toolStrip_ToText1.Enabled = (this._selectrich == "richTextBoxMain1")
                                                     ? this.richTextBoxMain1.SelectedText.Length > 0
                                                     : this.richTextBoxMain2.SelectedText.Length > 0;
            // The audio save item follows the IsFile flag of the right-clicked pane's Fild.
            this.toolStrip_SaveMp31.Enabled = this._selectrich == "richTextBoxMain1" ? this._clsAlrovik1.IsFile : this._clsAlrovik2.IsFile;
        }

        /// <summary>
        /// Column 0 holds the title id. Entering another cell of the same row calls DataSet2 with
        /// the id already shown, so it returns at once.
        /// </summary>
        private void dataGridView2_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            this.DataSet2(Convert.ToInt32(this.dataGridView2.Rows[e.RowIndex].Cells[0].Value));
        }

        private void dataGridView2_DataSourceChanged(object sender, EventArgs e)
        {
            // An empty result hides the text box, clears the headers and reports no match.
            // Otherwise the first row is loaded and the results tab is shown.
            this.richTextBoxMain2.Visible = this.dataGridView2.RowCount > 0;

            // The result count is shown even when it is zero.
            this.labelNumberCounter2.Text = string.Format("{0}", this.dataGridView2.RowCount);
            if (this.dataGridView2.RowCount == 0)
            {
                this.labeltiter2.Text = this.labelTarikh2.Text = string.Empty;
                this._progress.StopProgress();
                // The message box is modal, so focus returns to the phrase box only after it is
                // closed.
                new FormMess("موردی یافت نشد", "پیام", false).ShowDialog();
                this.label_CuntWordIN2.Text = string.Empty;
                this.textBoxW2.Focus();
            }
            else
            {
                // Loads the first result, then switches tabControl2 to its results page at index
                // 1.
                this.DataSet2(Convert.ToInt32(this.dataGridView2.Rows[0].Cells[0].Value));
                this.tabControl2.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Loads title titleid into pane 1 in several steps. It builds a Fild, fills the header
        /// labels, builds the text with subtitle and page-number spans in richTextBox_Temp,
        /// highlights the phrase terms with their counts, and copies the result into
        /// richTextBoxMain1.
        /// </summary>
        private void DataSet1(int titleid)
        {
            // Returns early when this title is already shown or the id is negative. Callers set
            // _indexRowEnter1 to -1 before a new search so the first row always reloads.
            if ((this._indexRowEnter1 == titleid) || (titleid < 0))
            {
                return;
            }

            this.Cursor = Cursors.AppStarting;

            // The id is recorded before the Fild is built. If construction throws, the catch
            // resets it to -1 so the same row can be tried again.
            this._indexRowEnter1 = titleid;

            try
            {
                this._clsAlrovik1 = new Fild(Application.StartupPath, titleid);
            }
            catch
            {
                // ignored; the title can be chosen again
                this._indexRowEnter1 = -1;
                this.Cursor = Cursors.Default;
                return;
            }

            // The header labels are set even when the title has no subtitle entry and the method
            // stops below.
            this.labeltiter1.Text = string.Format("{0}", this._clsAlrovik1.TitleAsli);
            this.labelTarikh1.Text = string.Format("تاریخ : {0}", this._clsAlrovik1.Tarikh);
            this.labelBayanat1.Text = this._clsAlrovik1.Goyande;

            // With no TitleFarei entry, only the labels change, and richTextBoxMain1 keeps the
            // text it showed before.
            if (this._clsAlrovik1.TitleFarei.Count <= 0)
            {
                this.Cursor = Cursors.Default;
                return;
            }

            // The text is built in the hidden richTextBox_Temp and copied to the visible box as
            // RTF only at the end. The leading space puts the subtitle at offset 1, which the
            // header selection below relies on. A newline goes before each "&*&" and after each
            // "&+&", and doubled newlines are then collapsed to one.
            this.richTextBox_Temp.Text =
                string.Format(
                    " {0}{1}{2}", 
                    this._clsAlrovik1.TitleFarei[0], 
                    Environment.NewLine, 
                    this._clsAlrovik1.Text[0]).Replace("&*&", string.Format("{0}&*&", Environment.NewLine)).Replace(
                        "&+&", string.Format("&+&{0}", Environment.NewLine)).Replace(
                            string.Format("{0}{0}", Environment.NewLine), string.Format("{0}", Environment.NewLine));

            // Base colours are set on the whole scratch box before the per-span colours below
            // replace them in places.
            this.richTextBox_Temp.ForeColor = ColorApp.ClrText;
            this.richTextBox_Temp.BackColor = ColorApp.ClrBackGround;
            var nStart = new List<int>();
            var nEnd = new List<int>();
            var start = this.richTextBox_Temp.Text.IndexOf("&*&", StringComparison.Ordinal);
            var end = this.richTextBox_Temp.Text.IndexOf("&+&", StringComparison.Ordinal);
            // Pairs each "&*&" with the next "&+&" by position. The scan stops at the first pair
            // where either marker is missing or the end comes before the start. The recorded
            // offsets are measured before the markers are replaced.
            while (start > -1 && end > -1 && end > start)
            {
                nStart.Add(start);
                nEnd.Add(end);
                // Each search resumes one character past the marker just found, so consecutive
                // pairs are found in order.
                start = this.richTextBox_Temp.Text.IndexOf("&*&", start + 1, StringComparison.Ordinal);
                end = this.richTextBox_Temp.Text.IndexOf("&+&", end + 1, StringComparison.Ordinal);
            }

            // Each three-character marker becomes three spaces, so the text length and all
            // recorded offsets stay valid for the selections below.
            this.richTextBox_Temp.Text = this.richTextBox_Temp.Text.Replace("&*&", "   ").Replace("&+&", "   ");

            // Selects the subtitle from offset 1, just past the leading space, and right-aligns it
            // in the header colour.
            this.richTextBox_Temp.Select(1, this._clsAlrovik1.TitleFarei[0].Length);
            this.richTextBox_Temp.SelectionColor = ColorApp.ClrHader;
            this.richTextBox_Temp.SelectionBackColor = ColorApp.ClrBackGround;
            this.richTextBox_Temp.SelectionAlignment = HorizontalAlignment.Right;
            // Centres each marked span in the page-number colour. A term hit inside a span is
            // coloured again later by SetColor.
            for (var i = 0; i < nStart.Count; i++)
            {
                // The span starts at the opening marker's spaces and stops one character before
                // the closing marker. For example, start 40 and end 55 select 14 characters from
                // offset 40.
                this.richTextBox_Temp.Select(nStart[i], nEnd[i] - nStart[i] - 1);
                this.richTextBox_Temp.SelectionColor = ColorApp.ClrPageNumber;
                this.richTextBox_Temp.SelectionBackColor = ColorApp.ClrBackGround;
                this.richTextBox_Temp.SelectionAlignment = HorizontalAlignment.Center;
            }

            // A phrase of only whitespace takes the else branch, which shows the text with no
            // highlighting and the caret at the start.
            if (this.textBoxW1.Text.Trim().Length != 0)
            {
                // The label is cleared so that the loop below can append one entry per term.
                this.label_CuntWordIN1.Text = string.Empty;
                // The characters %, &, * and | act like + as term separators, so "a&b|c" gives the
                // three terms a, b and c. Empty or blank terms are skipped.
                var strArr = this.textBoxW1.Text.Replace('%', '+').Replace('&', '+').Replace('*', '+').Replace('|', '+')
                    .Split(new[] { '+' });
                foreach (var strA in strArr)
                {
                    var str = strA;
                    var sr = str;
                    if (str.Trim().Length == 0)
                    {
                        continue;
                    }

                    // Any run of leading or trailing whitespace is cut to a single space, so "
                    // word" is matched as " word". A term typed with edge spaces therefore only
                    // matches where a space actually sits in the text.
                    if (sr.TrimStart().Length < sr.Length)
                    {
                        sr = string.Format(" {0}", sr.TrimStart());
                    }

                    if (sr.TrimEnd().Length < sr.Length)
                    {
                        sr = string.Format("{0} ", sr.TrimEnd());
                    }

                    // SetColor colours the hits in richTextBox_Temp, which still holds the layout
                    // built above, and returns how many it coloured.
                    var i = this.SetColor(sr);
                    // The label lists each term trimmed, with its hit count in parentheses.
                    this.label_CuntWordIN1.Text += string.Format("{0}({1})، ", str.Trim(), i);
                }

                // The font is reapplied from settings before the RTF is taken, so the copy carries
                // the user's chosen font.
                this.richTextBox_Temp.Font = new Alrovik.Properties.Settings().Font;

                // The copy is made after every colouring step, so the visible box receives the
                // header, span and term colours together.
                RtfUnicode.Copy(this.richTextBox_Temp, this.richTextBoxMain1);
                this.richTextBoxMain1.Focus();
                // Places the caret at the earliest hit of any term, which scrolls the visible box
                // to it.
                this.richTextBoxMain1.Select(this.SelectWord(this.textBoxW1.Text), 0);
            }
            else
            {
                // Same font step as the phrase branch, so both branches copy text in the user's
                // chosen font.
                this.richTextBox_Temp.Font = new Alrovik.Properties.Settings().Font;

                RtfUnicode.Copy(this.richTextBox_Temp, this.richTextBoxMain1);
                this.richTextBoxMain1.Focus();
                // With no phrase, the caret goes to the top of the text.
                this.richTextBoxMain1.Select(0, 0);
            }

            // Every path through this method, early returns included, resets the cursor to
            // Default.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs the same steps as DataSet1 against pane 2's Fild, labels, phrase box and text box,
        /// and keeps the same early-return and -1 rules. The two methods share richTextBox_Temp and
        /// differ only in the pane they touch.
        /// </summary>
        private void DataSet2(int titleid)
        {
            // Returns early when this title is already shown or the id is negative. Callers set
            // _indexRowEnter2 to -1 before a new search so the first row always reloads.
            if ((this._indexRowEnter2 == titleid) || (titleid < 0))
            {
                return;
            }

            this.Cursor = Cursors.AppStarting;

            this._indexRowEnter2 = titleid;

            try
            {
                // On success this Fild becomes the source for pane 2's info, save and MP3 actions.
                this._clsAlrovik2 = new Fild(Application.StartupPath, titleid);
            }
            catch
            {
                // ignored; the title can be chosen again
                this._indexRowEnter2 = -1;
                this.Cursor = Cursors.Default;
                return;
            }

            this.labeltiter2.Text = string.Format("{0}", this._clsAlrovik2.TitleAsli);
            this.labelTarikh2.Text = string.Format("تاریخ : {0}", this._clsAlrovik2.Tarikh);
            this.labelBayanat2.Text = this._clsAlrovik2.Goyande;

            // With no TitleFarei entry, richTextBoxMain2 keeps the text it showed before.
            if (this._clsAlrovik2.TitleFarei.Count <= 0)
            {
                this.Cursor = Cursors.Default;
                return;
            }

           
            // The text is built in the hidden richTextBox_Temp and copied to the visible box as
            // RTF only at the end. The leading space puts the subtitle at offset 1, which the
            // header selection below relies on. A newline goes before each "&*&" and after each
            // "&+&", and doubled newlines are then collapsed to one.
            this.richTextBox_Temp.Text =
                string.Format(
                    " {0}{1}{2}", 
                    this._clsAlrovik2.TitleFarei[0], 
                    Environment.NewLine, 
                    this._clsAlrovik2.Text[0]).Replace("&*&", string.Format("{0}&*&", Environment.NewLine)).Replace(
                        "&+&", string.Format("&+&{0}", Environment.NewLine)).Replace(
                            string.Format("{0}{0}", Environment.NewLine), string.Format("{0}", Environment.NewLine));

            this.richTextBox_Temp.ForeColor = ColorApp.ClrText;
            this.richTextBox_Temp.BackColor = ColorApp.ClrBackGround;
            var nStart = new List<int>();
            var nEnd = new List<int>();
            var start = this.richTextBox_Temp.Text.IndexOf("&*&", StringComparison.Ordinal);
            var end = this.richTextBox_Temp.Text.IndexOf("&+&", StringComparison.Ordinal);
            // Pairs each "&*&" with the next "&+&" by position. The scan stops at the first pair
            // where either marker is missing or the end comes before the start. The recorded
            // offsets are measured before the markers are replaced.
            while (start > -1 && end > -1 && end > start)
            {
                nStart.Add(start);
                nEnd.Add(end);
                start = this.richTextBox_Temp.Text.IndexOf("&*&", start + 1, StringComparison.Ordinal);
                end = this.richTextBox_Temp.Text.IndexOf("&+&", end + 1, StringComparison.Ordinal);
            }

            // Each three-character marker becomes three spaces, so the text length and all
            // recorded offsets stay valid for the selections below.
            this.richTextBox_Temp.Text = this.richTextBox_Temp.Text.Replace("&*&", "   ").Replace("&+&", "   ");

            // Selects the subtitle from offset 1 and right-aligns it in the header colour, as in
            // DataSet1.
            this.richTextBox_Temp.Select(1, this._clsAlrovik2.TitleFarei[0].Length);
            this.richTextBox_Temp.SelectionColor = ColorApp.ClrHader;
            this.richTextBox_Temp.SelectionBackColor = ColorApp.ClrBackGround;
            this.richTextBox_Temp.SelectionAlignment = HorizontalAlignment.Right;
            for (var i = 0; i < nStart.Count; i++)
            {
                // The span starts at the opening marker's spaces and stops one character before
                // the closing marker. For example, start 40 and end 55 select 14 characters from
                // offset 40.
                this.richTextBox_Temp.Select(nStart[i], nEnd[i] - nStart[i] - 1);
                this.richTextBox_Temp.SelectionColor = ColorApp.ClrPageNumber;
                this.richTextBox_Temp.SelectionBackColor = ColorApp.ClrBackGround;
                this.richTextBox_Temp.SelectionAlignment = HorizontalAlignment.Center;
            }

            if (this.textBoxW2.Text.Trim().Length != 0)
            {
                this.label_CuntWordIN2.Text = string.Empty;
                // The characters %, &, * and | act like + as term separators, so "a&b|c" gives the
                // three terms a, b and c. Empty or blank terms are skipped.
                var strArr = this.textBoxW2.Text.Replace('%', '+').Replace('&', '+').Replace('*', '+').Replace('|', '+')
                    .Split(new[] { '+' });
                foreach (var strA in strArr)
                {
                    var str = strA;
                    var sr = str;
                    if (str.Trim().Length == 0)
                    {
                        continue;
                    }

                    // Any run of leading or trailing whitespace is cut to a single space, so "
                    // word" is matched as " word". A term typed with edge spaces therefore only
                    // matches where a space actually sits in the text.
                    if (sr.TrimStart().Length < sr.Length)
                    {
                        sr = string.Format(" {0}", sr.TrimStart());
                    }

                    if (sr.TrimEnd().Length < sr.Length)
                    {
                        sr = string.Format("{0} ", sr.TrimEnd());
                    }

                    // The count shown for a term comes from the padded form sr, while the label
                    // shows the trimmed term.
                    var i = this.SetColor(sr);
                    this.label_CuntWordIN2.Text += string.Format("{0}({1})، ", str.Trim(), i);
                }

                this.richTextBox_Temp.Font = new Alrovik.Properties.Settings().Font;

                RtfUnicode.Copy(this.richTextBox_Temp, this.richTextBoxMain2);
                this.richTextBoxMain2.Focus();
                // Places the caret at the earliest hit of any term, which scrolls the visible box
                // to it.
                this.richTextBoxMain2.Select(this.SelectWord(this.textBoxW2.Text), 0);
            }
            else
            {
                this.richTextBox_Temp.Font = new Alrovik.Properties.Settings().Font;

                RtfUnicode.Copy(this.richTextBox_Temp, this.richTextBoxMain2);
                this.richTextBoxMain2.Focus();
                this.richTextBoxMain2.Select(0, 0);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Pane 1's grid handler. Column 0 holds the title id read here.
        /// </summary>
        private void dataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            this.DataSet1(Convert.ToInt32(this.dataGridView1.Rows[e.RowIndex].Cells[0].Value));
        }

        private void dataGridView_DataSourceChanged(object sender, EventArgs e)
        {
            // An empty result hides the text box, clears the headers and reports no match.
            // Otherwise the first row is loaded and the results tab is shown.
            this.richTextBoxMain1.Visible = this.dataGridView1.RowCount > 0;

            // The counter shows the number of rows bound to pane 1's grid, zero included.
            this.labelNumberCounter1.Text = string.Format("{0}", this.dataGridView1.RowCount);
            if (this.dataGridView1.RowCount == 0)
            {
                this.labeltiter1.Text = this.labelTarikh1.Text = string.Empty;
                this._progress.StopProgress();
                new FormMess("موردی یافت نشد", "پیام", false).ShowDialog();
                this.label_CuntWordIN1.Text = string.Empty;
                this.textBoxW1.Focus();
            }
            else
            {
                // Loads the first result into pane 1, then switches tabControl1 to the results
                // page.
                this.DataSet1(Convert.ToInt32(this.dataGridView1.Rows[0].Cells[0].Value));
                this.tabControl1.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Writes the CDA setting through a fresh Settings instance, then saves and reloads it.
        /// </summary>
        private void FormCompare_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.dataGridView1.Dispose();

            // Each new Settings() reads the stored values, so the change below is saved from this
            // instance.
            var def = new Alrovik.Properties.Settings();
            // The CDA setting is written as "#" every time this form closes.
            def.CDA = "#";
            def.Save();
            def.Reload();
        }

        /// <summary>
        /// The order matters. Fonts come first, then the grid bindings, year ranges and phrase
        /// history, then the tooltips. Only after that is the splash closed, the first titles
        /// loaded and the form shown.
        /// </summary>
        private void FormCompare_Load(object sender, EventArgs e)
        {
            Program.SplashForm.Refresh();
            this.Cursor = Cursors.AppStarting;
            this.Hide();
            this.richTextBoxMain1.BackColor = ColorApp.ClrBackGround;
            this.textBoxW1.Select();

            this.SetFont();

            // Binds the title lists to both grids, which raises each grid's DataSourceChanged
            // handler.
            this.SetDataTable();
            // Sets the year ranges before any search can read the NumericUpDown values.
            this.SetTarikhha();
            // Fills both phrase combo boxes from the stored history.
            this.List_Read();
            this._toolTip = new ToolTip();
            this._toolTip.SetToolTip(this.butNotPade, "دفترچه یادداشت");
            this._toolTip.SetToolTip(this.butGotoNetePad, "انتقال به یادداشت");
            this._toolTip.SetToolTip(this.butShowAllText, "نمایش متن کامل سخنرانی");
            this._toolTip.SetToolTip(this.butSearch_S1, "جستجو");

            // The splash is closed here. The constructor and the top of Load only repaint it.
            Program.SplashForm.Close();

            // These calls let pending window messages, such as the splash closing, be processed
            // before the first titles are loaded.
            Application.DoEvents();
            System.Threading.Thread.Sleep(1);
            Application.DoEvents();

            // The constructor set both row indexes to 0, so these calls return at once. The loads
            // that follow use the id in the first row of each grid.
            this.DataSet1(0);
            this.DataSet2(0);

            Application.DoEvents();
            // This assumes SetDataTable filled both grids with at least one row, since Rows[0] is
            // read directly.
            this.DataSet1(Convert.ToInt32(this.dataGridView1.Rows[0].Cells[0].Value));
            this.DataSet2(Convert.ToInt32(this.dataGridView2.Rows[0].Cells[0].Value));

            Application.DoEvents();

            // The form becomes visible only here, after both panes have text.
            this.Show();

            // Mono binds the grids again when the window first shows, which brings the id columns
            // back.
            this.dataGridView1.Columns[0].Visible = this.dataGridView2.Columns[0].Visible = false;
            // Both panes open on their search tab, even if a DataSourceChanged handler switched
            // them to results.
            this.tabControl1.SelectedIndex = this.tabControl2.SelectedIndex = 0;

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Items are cleared first, so repeated calls do not duplicate entries. Each stored item is
        /// added as a string to both boxes in the same order.
        /// </summary>
        private void List_Read()
        {
            var ls = new ListWord();
            var lst = ls.GetList();
            this.textBoxW1.Items.Clear();
            this.textBoxW2.Items.Clear();
            foreach (var str in lst.Items)
            {
                this.textBoxW1.Items.Add(str.ToString());
                this.textBoxW2.Items.Add(str.ToString());
            }
        }

        /// <summary>
        /// Stores the phrase through ListWord, then rebuilds both combo boxes from the stored list.
        /// </summary>
        private void List_Refresh(string str)
        {
            new ListWord().Add(str);
            this.List_Read();
        }

        /// <summary>
        /// Handles MouseDown for both visible text boxes. The button is compared by its enum name,
        /// and the menu opens at the screen cursor position.
        /// </summary>
        private void richTextBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button.ToString() == "Right")
            {
                // The box name is recorded before the menu is shown, so its Opening handler sets
                // the items up for this box.
                this._selectrich = ((RichTextBox)sender).Name;
                this.contextMenuStrip1.Show(Cursor.Position.X, Cursor.Position.Y);
            }
        }

        /// <summary>
        /// Overwrites the scratch file in UTF-8 with the title, six spaces, the date, a newline,
        /// the title again, a newline and then the text. The selection is used if it is not blank,
        /// otherwise the whole text. Write errors go to the caller, which shows them.
        /// </summary>
        private void Save_TextToNotpad()
        {
            // Any exception from reading the boxes or writing the file is passed on after
            // DoEvents. The caller's catch then shows one message.
            try
            {
                string text;
                string headerTitle;
                string date;
                if (this._selectrich == "richTextBoxMain1")
                {
                    // A selection made only of whitespace counts as none, so the whole text is
                    // written.
                    text = this.richTextBoxMain1.SelectedText.Trim().Length != 0
                               ? this.richTextBoxMain1.SelectedText
                               : this.richTextBoxMain1.Text;
                    headerTitle = this.labeltiter1.Text;
                    date = this.labelTarikh1.Text;
                }
                else
                {
                    text = this.richTextBoxMain2.SelectedText.Trim().Length != 0
                               ? this.richTextBoxMain2.SelectedText
                               : this.richTextBoxMain2.Text;
                    headerTitle = this.labeltiter2.Text;
                    date = this.labelTarikh2.Text;
                }

                File.WriteAllText(this._addressNotPadFile, string.Format("{0}      {1}{2}{0}{2}{3}", headerTitle, date, Environment.NewLine, text), Encoding.UTF8);
            }
            catch
            {
                Application.DoEvents();
                // A bare throw passes the original exception and its stack trace to
                // toolStrip_ToNotePad_Click.
                throw;
            }
        }

        /// <summary>
        /// Pane 1 lists the TitleEmam titles and pane 2 the TitleAga titles, both from the id-0
        /// Fild objects built in the constructor.
        /// </summary>
        private void SetDataTable()
        {
            this.dataGridView1.DataSource = this._clsAlrovik1.TitleEmam();
            this.dataGridView2.DataSource = this._clsAlrovik2.TitleAga();
            // Column 0 holds the title id that CellEnter and DataSourceChanged read, so it is
            // hidden but must stay first.
            this.dataGridView1.Columns[0].Visible = false;
            this.dataGridView2.Columns[0].Visible = false;
        }

        /// <summary>
        /// One stored font is applied to the scratch box and both visible boxes, so measurements
        /// and copied RTF match.
        /// </summary>
        private void SetFont()
        {
            var settings = new global::Alrovik.Properties.Settings();
            this.richTextBox_Temp.Font = this.richTextBoxMain1.Font = this.richTextBoxMain2.Font = settings.Font;
        }

        /// <summary>
        /// Reads the year limits once from MaxMinDate. Every Imam box in both panes shares one
        /// range, and every Agha box shares the other.
        /// </summary>
        private void SetTarikhha()
        {
            var date = new MaxMinDate(Application.StartupPath);
            this.txtBox_Sale_Imam_A1.Minimum = this.txtBox_Sale_Imam_B1.Minimum =
                this.txtBox_Sale_Imam_A2.Minimum = this.txtBox_Sale_Imam_B2.Minimum = date.EmamMinSale;
            this.txtBox_Sale_Imam_A1.Maximum = this.txtBox_Sale_Imam_B1.Maximum =
                this.txtBox_Sale_Imam_A2.Maximum = this.txtBox_Sale_Imam_B2.Maximum = date.EmamMaxSale;

            this.txtBox_Sale_Agha_A1.Minimum = this.txtBox_Sale_Agha_B1.Minimum =
                this.txtBox_Sale_Agha_A2.Minimum = this.txtBox_Sale_Agha_B2.Minimum = date.AghaMinSale;
            this.txtBox_Sale_Agha_A1.Maximum = this.txtBox_Sale_Agha_B1.Maximum =
                this.txtBox_Sale_Agha_A2.Maximum = this.txtBox_Sale_Agha_B2.Maximum = date.AghaMaxSale;

            // The Minimum and Maximum values are set above before any Value is assigned, because
            // NumericUpDown rejects values outside its range and the designer leaves Maximum at 0.
            // Each "from" box starts at the earliest year and each "to" box at the latest.
            this.txtBox_Sale_Imam_A1.Value = this.txtBox_Sale_Imam_A1.Minimum;
            // The "to" box takes Imam_A1's Maximum, which equals its own because the chained
            // assignment above gave all four boxes the same Maximum.
            this.txtBox_Sale_Imam_B1.Value = this.txtBox_Sale_Imam_A1.Maximum;
            this.txtBox_Sale_Agha_A1.Value = this.txtBox_Sale_Agha_A1.Minimum;
            this.txtBox_Sale_Agha_B1.Value = this.txtBox_Sale_Agha_A1.Maximum;
            this.txtBox_Sale_Imam_A2.Value = this.txtBox_Sale_Imam_A2.Minimum;
            this.txtBox_Sale_Imam_B2.Value = this.txtBox_Sale_Imam_A2.Maximum;
            this.txtBox_Sale_Agha_A2.Value = this.txtBox_Sale_Agha_A2.Minimum;
            this.txtBox_Sale_Agha_B2.Value = this.txtBox_Sale_Agha_A2.Maximum;
        }

        /// <summary>
        /// Returns the smallest offset in richTextBox_Temp at which any search term occurs, trimmed
        /// the same way as in DataSet1. It returns 0 for a blank phrase and 1999999999 when no term
        /// is found.
        /// </summary>
        private int SelectWord(string str)
        {
            if (str.Trim().Length <= 0)
            {
                return 0;
            }

            var resChr = 1999999999;
            // Splits the phrase with the same separators as DataSet1, so each term is located
            // exactly as it was coloured.
            foreach (var strA in str.Replace('%', '+').Replace('&', '+').Replace('*', '+').Replace('|', '+').Split('+'))
            {
                var cStr = strA;
                var sr = cStr;
                if (strA.Trim().Length == 0)
                {
                    continue;
                }

                if (sr.TrimStart().Length < sr.Length)
                {
                    sr = string.Format(" {0}", sr.TrimStart());
                }

                if (sr.TrimEnd().Length < sr.Length)
                {
                    sr = string.Format("{0} ", sr.TrimEnd());
                }

                int i;
                // Each term is searched from offset 0 of the whole scratch text, not from the
                // previous hit.
                if ((i = this.richTextBox_Temp.Text.IndexOf(sr, 0, StringComparison.Ordinal)) == -1)
                {
                    continue;
                }

                // Keeps the smaller offset. Terms found at 120 and 45 give 45.
                resChr = resChr > i ? i : resChr;
            }

            return resChr;
        }

        /// <summary>
        /// Colours every non-overlapping ordinal occurrence of str in richTextBox_Temp and returns
        /// how many were coloured. The search resumes just past each hit, so "aa" in "aaaa" counts
        /// 2. The loop stops at the first IndexOf result that is not greater than 0.
        /// </summary>
        private int SetColor(string str)
        {
            this.richTextBox_Temp.Focus();
            var count = 0;
            var i = 0;
            // The loop runs while the search start lies inside the text. IndexOf with a start
            // equal to the length returns -1 and ends it.
            while (i < this.richTextBox_Temp.Text.Length)
            {
                i = this.richTextBox_Temp.Text.IndexOf(str, i, StringComparison.Ordinal);
                if (i > 0)
                {
                    count++;
                    this.richTextBox_Temp.Select(i, str.Length);
                    this.richTextBox_Temp.SelectionColor = ColorApp.ClrWordA;
                    this.richTextBox_Temp.SelectionBackColor = ColorApp.ClrBackGround;
                }
                else
                {
                    break;
                }

                // Moves past the hit just coloured. For "ab" found at 10, the next search starts
                // at 12.
                i += str.Length;
            }

            return count;
        }

        /// <summary>
        /// Enter in pane 1's phrase box runs the same search as the pane 1 search button.
        /// </summary>
        private void textBoxW_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.ButSearch1();
            }
        }

        /// <summary>
        /// The menu item is enabled only when the chosen box has a selection, so the text passed
        /// here is not empty.
        /// </summary>
        private void toolStrip_Copy_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(
                this._selectrich == "richTextBoxMain1"
                    ? this.richTextBoxMain1.SelectedText
                    : this.richTextBoxMain2.SelectedText);
        }

        private void toolStrip_SaveBook_Click(object sender, EventArgs e)
        {
            // Chooses the Fild of the right-clicked pane for the file name and for non-RTF saves.
            var clsAlrovik = this._selectrich == "richTextBoxMain1" ? this._clsAlrovik1 : this._clsAlrovik2;

            // The suggested name joins JeldSafhe and Tarikh, with each slash in Tarikh turned into
            // a dash, so "x/y" becomes "x-y".
            var save = new SaveFileDialog
                           {
                               FileName =
                                   clsAlrovik.JeldSafhe + " - " + clsAlrovik.Tarikh.Replace('/', '-'), 
                               Filter =
                                   "Text File (*.txt)|*.txt|Word File (*.rft)|*.rtf|Html File (*.htm)|*.htm", 
                               FilterIndex = 1
                           };
            // Filter index 2 (rtf) saves the control's own RTF, which keeps the highlighting. The
            // other indexes, 1 for txt and 3 for htm, are handed to Fild.Save.
            if (save.ShowDialog() == DialogResult.Cancel)
            {
            }
            else if (save.FilterIndex == 2)
            {
                // RtfUnicode.Fix is handed the visible box of the right-clicked pane. A success
                // message is shown only if the file exists afterwards, and no failure message is
                // shown on this path.
                File.WriteAllText(save.FileName, RtfUnicode.Fix(this._selectrich == "richTextBoxMain1" ? this.richTextBoxMain1 : this.richTextBoxMain2));
                if (File.Exists(save.FileName))
                {
                    new FormMess("فایل با موفقیت ذخیره شد", "پیام", true).ShowDialog();
                }
            }
            else
            {
                // Fild.Save receives the path and filter index 1 or 3 and reports success as a
                // bool, which picks the message shown.
                if (clsAlrovik.Save(save.FileName, save.FilterIndex))
                {
                    new FormMess("فایل با موفقیت ذخیره شد", "پیام", true).ShowDialog();
                }
                else
                {
                    new FormMess("ذخیره سازی با شکست مواجه شد", "خطا", false).ShowDialog();
                }
            }
        }

        /// <summary>
        /// Only reachable when the Opening handler enabled the item from the pane's IsFile flag.
        /// </summary>
        private void toolStrip_SaveMp3_Click(object sender, EventArgs e)
        {
            var clsAlrovik = this._selectrich == "richTextBoxMain1" ? this._clsAlrovik1 : this._clsAlrovik2;
            // The suggested name joins Goyande and Tarikh with every slash removed.
            var save = new SaveFileDialog
                           {
                               FileName =
                                   string.Format("{0} - {1}", clsAlrovik.Goyande, clsAlrovik.Tarikh.Replace("/", "")), 
                               Filter = "Mp3 files (*.mp3)|*.mp3"
                           };
            try
            {
                if (save.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }

                if (clsAlrovik.SaveMp3(save.FileName))
                {
                    new FormMess("فایل با موفقیت ذخیره شد", "پیام", true).ShowDialog();
                }
                else
                {
                    new FormMess("ذخیره سازی با شکست مواجه شد", "خطا", false).ShowDialog();
                }
            }
            finally
            {
                // The finally block disposes the dialog on cancel, on success and when SaveMp3
                // throws.
                if (save != null)
                {
                    save.Dispose();
                }
            }
        }

        /// <summary>
        /// Focus is given before SelectAll so the selection shows in the chosen box.
        /// </summary>
        private void toolStrip_SeletAll_Click(object sender, EventArgs e)
        {
            if (this._selectrich == "richTextBoxMain1")
            {
                this.richTextBoxMain1.Focus();
                this.richTextBoxMain1.SelectAll();
            }
            else
            {
                this.richTextBoxMain2.Focus();
                this.richTextBoxMain2.SelectAll();
            }
        }

        /// <summary>
        /// Writes the scratch file and opens it in notepad.exe. A failure in either step shows the
        /// same message, and the cursor is reset afterwards in both cases.
        /// </summary>
        private void toolStrip_ToNotePad_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                this.Save_TextToNotpad();
                // Quoted, so that Mono hands the path on with its backslashes.
                System.Diagnostics.Process.Start("notepad.exe", "\"" + this._addressNotPadFile + "\"");
            }
            catch
            {
                new FormMess("امکان اجرای این دستور نیست", "خطا", false).ShowDialog();
            }

            this.Cursor = Cursors.Default;
        }

        private void butSearch_Click(object sender, EventArgs e)
        {
            this.ButSearch1();
        }

        /// <summary>
        /// Checks the phrase and pane 1's scope, starts the progress indicator, stores the phrase
        /// in the history, optionally runs pane 2's search, then searches and binds pane 1.
        /// </summary>
        private void ButSearch1()
        {
            // Only an empty string is rejected. A phrase of spaces is searched.
            if (this.textBoxW1.Text.Length == 0)
            {
                new FormMess("لطفا یک عبارت برای جستجو وارد کنید", "خطا", false).ShowDialog();
                this.textBoxW1.Focus();
                return;
            }

            if (!this.checkBox_Emam1.Checked && !this.checkBox_Rahbari1.Checked)
            {
                new FormMess("لطفا دامنه جستجو را صحیح وارد انتخاب کنید", "خطا", false).ShowDialog();
                return;
            }

            this._progress.StartProgress();

            this.Cursor = Cursors.AppStarting;

            this.List_Refresh(this.textBoxW1.Text);

            // With the simultaneous-search option checked, pane 2 is searched first with the same
            // phrase but with its own year ranges and scope. If pane 2 rejects the search, pane 1
            // is not searched either.
            if (this.checkBox_searchD.Checked)
            {
                // Copying the phrase into pane 2's box means ButSearch2 and DataSet2 read the same
                // terms.
                this.textBoxW2.Text = this.textBoxW1.Text;
                if (!this.ButSearch2(true))
                {
                    this.Cursor = Cursors.Default;
                    this._progress.StopProgress();
                    return;
                }
            }

            // Forces DataSet1 to reload even when the first result has the same id as the title
            // now shown.
            this._indexRowEnter1 = -1;

            // Binding raises dataGridView_DataSourceChanged, which loads the first row or reports
            // no match before the next line runs.
            this.dataGridView1.DataSource = this._clsAlrovik1.SearchPro(
                this.textBoxW1.Text, 
                this.txtBox_Sale_Imam_A1.Value, 
                this.txtBox_Sale_Imam_B1.Value, 
                this.checkBox_Emam1.Checked, 
                this.txtBox_Sale_Agha_A1.Value, 
                this.txtBox_Sale_Agha_B1.Value, 
                this.checkBox_Rahbari1.Checked);
            this.dataGridView1.Columns[0].Visible = false;

            // Shows the term-count labels, which DataSet1 fills when a title is loaded with a
            // phrase.
            this.label_CuntWordCH1.Visible = this.label_CuntWordIN1.Visible = true;
            this.Cursor = Cursors.Default;
            this._progress.StopProgress();
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// The timer and the context menu are created with this container, so Dispose frees them
        /// along with the form.
        /// </summary>
        private IContainer components = null;

        private PictureBox butShowAllText;
        private PictureBox butNotPade;
        private PictureBox butGotoNetePad;
        private Timer timerPlay;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStrip_SeletAll1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStrip_Copy1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolStrip_ToText1;
        private ToolStripMenuItem toolStrip_ToNotePad1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStrip_SaveBook1;
        private ToolStripMenuItem toolStrip_SaveMp31;
        private PictureBox pictureBox3;
        private PictureBox pictureBox1;
        private PictureBox pictureBox14;
        private PictureBox pictureBox4;
        private PictureBox pictureBox2;
        private PictureBox pictureBox8;
        private PictureBox pictureBox7;
        private PictureBox pictureBox6;
        private PictureBox pictureBox5;
        private Label label3;
        private Label labelNumberCounter1;
        /// <summary>
        /// Despite its name, this is a ComboBox, and List_Read fills its items with past phrases.
        /// </summary>
        private ComboBox textBoxW1;
        private PictureBox butSearch_S1;
        private DataGridView dataGridView1;
        private RichTextBox richTextBoxMain1;
        private Label labeltiter1;
        private GroupBox groupBox3;
        private Label labelTarikh1;
        private Label label_CuntWordIN1;
        private Label label_CuntWordCH1;
        private SplitContainer splitContainer1;
        private CheckBox checkBox_Emam1;
        private CheckBox checkBox_Rahbari1;
        private NumericUpDown txtBox_Sale_Imam_B1;
        private NumericUpDown txtBox_Sale_Agha_B1;
        private NumericUpDown txtBox_Sale_Agha_A1;
        private NumericUpDown txtBox_Sale_Imam_A1;
        private Label label_J2;
        private Label label_S1;
        private Label label_J1;
        private Label label_S2;
        private Panel panel3;
        private PictureBox picbox_e;
        /// <summary>
        /// This is a hidden scratch box. DataSet1, DataSet2, SelectWord and SetColor all work on
        /// its text and selection.
        /// </summary>
        private RichTextBox richTextBox_Temp;
        private PictureBox but_Info1;
        private Label labelBayanat1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private SplitContainer splitContainer2;
        private SplitContainer splitContainer3;
        private GroupBox groupBox1;
        private Label labelTarikh2;
        private Label labeltiter2;
        private Label labelBayanat2;
        private PictureBox but_Info2;
        private RichTextBox richTextBoxMain2;
        private PictureBox pictureBox12;
        private PictureBox pictureBox13;
        private Label label_CuntWordIN2;
        private Label label_CuntWordCH2;
        private PictureBox pictureBox15;
        private PictureBox pictureBox16;
        private PictureBox pictureBox17;
        private PictureBox pictureBox18;
        private PictureBox pictureBox19;
        private PictureBox pictureBox20;
        private TabControl tabControl2;
        private TabPage tabPage3;
        private Panel panel2;
        private Label label7;
        private Label label8;
        private CheckBox checkBox_Rahbari2;
        private NumericUpDown txtBox_Sale_Imam_B2;
        private PictureBox butSearch2;
        private NumericUpDown txtBox_Sale_Agha_B2;
        private PictureBox pictureBox22;
        private NumericUpDown txtBox_Sale_Agha_A2;
        private Label labelNumberCounter2;
        private NumericUpDown txtBox_Sale_Imam_A2;
        private Label label10;
        private Label label11;
        private ComboBox textBoxW2;
        private Label label12;
        private PictureBox pictureBox23;
        private CheckBox checkBox_Emam2;
        private TabPage tabPage4;
        private DataGridView dataGridView2;
        /// <summary>
        /// This box is checked in the designer, so pane 1 searches run pane 2's search first unless
        /// the user unchecks it.
        /// </summary>
        private CheckBox checkBox_searchD;

        /// <summary>
        /// Disposes the container-owned components. The controls themselves are disposed by the
        /// base Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// splitContainer2 stacks pane 1 (splitContainer1) above pane 2 (splitContainer3). Each of
        /// these puts a text group box beside a tab control holding a search page and a results
        /// page. Both visible text boxes share richTextBox1_MouseDown, and only pane 1's scope
        /// check boxes are wired to checkBox_CheckedChanged. The year boxes get a Maximum of 0
        /// here, which SetTarikhha raises at load. Checked states are set before the CheckedChanged
        /// handlers are attached, so those values raise no event.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            var resources = new ComponentResourceManager(typeof(FormCompare));
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.timerPlay = new Timer(this.components);
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.toolStrip_SeletAll1 = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStrip_Copy1 = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStrip_ToText1 = new ToolStripMenuItem();
            this.toolStrip_ToNotePad1 = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStrip_SaveBook1 = new ToolStripMenuItem();
            this.toolStrip_SaveMp31 = new ToolStripMenuItem();
            this.panel3 = new Panel();
            this.label_S1 = new Label();
            this.label_J1 = new Label();
            this.checkBox_Rahbari1 = new CheckBox();
            this.txtBox_Sale_Imam_B1 = new NumericUpDown();
            this.butSearch_S1 = new PictureBox();
            this.txtBox_Sale_Agha_B1 = new NumericUpDown();
            this.picbox_e = new PictureBox();
            this.txtBox_Sale_Agha_A1 = new NumericUpDown();
            this.labelNumberCounter1 = new Label();
            this.txtBox_Sale_Imam_A1 = new NumericUpDown();
            this.label3 = new Label();
            this.label_J2 = new Label();
            this.textBoxW1 = new ComboBox();
            this.label_S2 = new Label();
            this.pictureBox14 = new PictureBox();
            this.checkBox_Emam1 = new CheckBox();
            this.dataGridView1 = new DataGridView();
            this.richTextBoxMain1 = new RichTextBox();
            this.labeltiter1 = new Label();
            this.groupBox3 = new GroupBox();
            this.labelTarikh1 = new Label();
            this.but_Info1 = new PictureBox();
            this.labelBayanat1 = new Label();
            this.richTextBox_Temp = new RichTextBox();
            this.pictureBox3 = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.label_CuntWordIN1 = new Label();
            this.label_CuntWordCH1 = new Label();
            this.pictureBox4 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.pictureBox8 = new PictureBox();
            this.pictureBox7 = new PictureBox();
            this.pictureBox6 = new PictureBox();
            this.pictureBox5 = new PictureBox();
            this.dataGridView2 = new DataGridView();
            this.splitContainer1 = new SplitContainer();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.checkBox_searchD = new CheckBox();
            this.butShowAllText = new PictureBox();
            this.butGotoNetePad = new PictureBox();
            this.butNotPade = new PictureBox();
            this.tabPage2 = new TabPage();
            this.splitContainer2 = new SplitContainer();
            this.splitContainer3 = new SplitContainer();
            this.groupBox1 = new GroupBox();
            this.labeltiter2 = new Label();
            this.labelTarikh2 = new Label();
            this.but_Info2 = new PictureBox();
            this.labelBayanat2 = new Label();
            this.richTextBoxMain2 = new RichTextBox();
            this.pictureBox12 = new PictureBox();
            this.pictureBox13 = new PictureBox();
            this.label_CuntWordIN2 = new Label();
            this.label_CuntWordCH2 = new Label();
            this.pictureBox15 = new PictureBox();
            this.pictureBox16 = new PictureBox();
            this.pictureBox17 = new PictureBox();
            this.pictureBox18 = new PictureBox();
            this.pictureBox19 = new PictureBox();
            this.pictureBox20 = new PictureBox();
            this.tabControl2 = new TabControl();
            this.tabPage3 = new TabPage();
            this.panel2 = new Panel();
            this.label7 = new Label();
            this.label8 = new Label();
            this.checkBox_Rahbari2 = new CheckBox();
            this.txtBox_Sale_Imam_B2 = new NumericUpDown();
            this.butSearch2 = new PictureBox();
            this.txtBox_Sale_Agha_B2 = new NumericUpDown();
            this.pictureBox22 = new PictureBox();
            this.txtBox_Sale_Agha_A2 = new NumericUpDown();
            this.labelNumberCounter2 = new Label();
            this.txtBox_Sale_Imam_A2 = new NumericUpDown();
            this.label10 = new Label();
            this.label11 = new Label();
            this.textBoxW2 = new ComboBox();
            this.label12 = new Label();
            this.pictureBox23 = new PictureBox();
            this.checkBox_Emam2 = new CheckBox();
            this.tabPage4 = new TabPage();
            this.contextMenuStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)(this.txtBox_Sale_Imam_B1)).BeginInit();
            ((ISupportInitialize)(this.butSearch_S1)).BeginInit();
            ((ISupportInitialize)(this.txtBox_Sale_Agha_B1)).BeginInit();
            ((ISupportInitialize)(this.picbox_e)).BeginInit();
            ((ISupportInitialize)(this.txtBox_Sale_Agha_A1)).BeginInit();
            ((ISupportInitialize)(this.txtBox_Sale_Imam_A1)).BeginInit();
            ((ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((ISupportInitialize)(this.but_Info1)).BeginInit();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((ISupportInitialize)(this.butShowAllText)).BeginInit();
            ((ISupportInitialize)(this.butGotoNetePad)).BeginInit();
            ((ISupportInitialize)(this.butNotPade)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.but_Info2)).BeginInit();
            ((ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((ISupportInitialize)(this.pictureBox16)).BeginInit();
            ((ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((ISupportInitialize)(this.pictureBox18)).BeginInit();
            ((ISupportInitialize)(this.pictureBox19)).BeginInit();
            ((ISupportInitialize)(this.pictureBox20)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.txtBox_Sale_Imam_B2)).BeginInit();
            ((ISupportInitialize)(this.butSearch2)).BeginInit();
            ((ISupportInitialize)(this.txtBox_Sale_Agha_B2)).BeginInit();
            ((ISupportInitialize)(this.pictureBox22)).BeginInit();
            ((ISupportInitialize)(this.txtBox_Sale_Agha_A2)).BeginInit();
            ((ISupportInitialize)(this.txtBox_Sale_Imam_A2)).BeginInit();
            ((ISupportInitialize)(this.pictureBox23)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.AccessibleRole = AccessibleRole.Sound;
            this.contextMenuStrip1.BackColor = Color.FromArgb(150, 145, 110);
            this.contextMenuStrip1.Font = new Font("B Nazanin", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStrip_SeletAll1,
            this.toolStripSeparator1,
            this.toolStrip_Copy1,
            this.toolStripSeparator3,
            this.toolStrip_ToText1,
            this.toolStrip_ToNotePad1,
            this.toolStripSeparator2,
            this.toolStrip_SaveBook1,
            this.toolStrip_SaveMp31});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RenderMode = ToolStripRenderMode.System;
            this.contextMenuStrip1.RightToLeft = RightToLeft.Yes;
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new Size(156, 190);
            this.contextMenuStrip1.Opening += new CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // toolStrip_SeletAll1
            // 
            this.toolStrip_SeletAll1.Name = "toolStrip_SeletAll1";
            this.toolStrip_SeletAll1.Size = new Size(155, 28);
            this.toolStrip_SeletAll1.Text = "انتخاب همه متن";
            this.toolStrip_SeletAll1.Click += new EventHandler(this.toolStrip_SeletAll_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(152, 6);
            // 
            // toolStrip_Copy1
            // 
            this.toolStrip_Copy1.Name = "toolStrip_Copy1";
            this.toolStrip_Copy1.Size = new Size(155, 28);
            this.toolStrip_Copy1.Text = "کپی";
            this.toolStrip_Copy1.Click += new EventHandler(this.toolStrip_Copy_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(152, 6);
            // 
            // toolStrip_ToText1
            // 
            this.toolStrip_ToText1.Name = "toolStrip_ToText1";
            this.toolStrip_ToText1.Size = new Size(155, 28);
            this.toolStrip_ToText1.Text = "انتقال به یادداشت";
            this.toolStrip_ToText1.Click += new EventHandler(this.butGotoNetePad_Click);
            // 
            // toolStrip_ToNotePad1
            // 
            this.toolStrip_ToNotePad1.Name = "toolStrip_ToNotePad1";
            this.toolStrip_ToNotePad1.Size = new Size(155, 28);
            this.toolStrip_ToNotePad1.Text = "انتفال به NotePad";
            this.toolStrip_ToNotePad1.Click += new EventHandler(this.toolStrip_ToNotePad_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(152, 6);
            // 
            // toolStrip_SaveBook1
            // 
            this.toolStrip_SaveBook1.Name = "toolStrip_SaveBook1";
            this.toolStrip_SaveBook1.Size = new Size(155, 28);
            this.toolStrip_SaveBook1.Text = "ذخیره متن";
            this.toolStrip_SaveBook1.Click += new EventHandler(this.toolStrip_SaveBook_Click);
            // 
            // toolStrip_SaveMp31
            // 
            this.toolStrip_SaveMp31.Enabled = false;
            this.toolStrip_SaveMp31.Name = "toolStrip_SaveMp31";
            this.toolStrip_SaveMp31.Size = new Size(155, 28);
            this.toolStrip_SaveMp31.Text = "ذخیره فایل صوتی";
            this.toolStrip_SaveMp31.Click += new EventHandler(this.toolStrip_SaveMp3_Click);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panel3.BackgroundImageLayout = ImageLayout.Center;
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.txtBox_Sale_Imam_A1);
            this.panel3.Controls.Add(this.txtBox_Sale_Agha_A1);
            this.panel3.Controls.Add(this.label_S1);
            this.panel3.Controls.Add(this.label_J1);
            this.panel3.Controls.Add(this.checkBox_Rahbari1);
            this.panel3.Controls.Add(this.txtBox_Sale_Imam_B1);
            this.panel3.Controls.Add(this.butSearch_S1);
            this.panel3.Controls.Add(this.txtBox_Sale_Agha_B1);
            this.panel3.Controls.Add(this.picbox_e);
            this.panel3.Controls.Add(this.labelNumberCounter1);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.label_J2);
            this.panel3.Controls.Add(this.textBoxW1);
            this.panel3.Controls.Add(this.label_S2);
            this.panel3.Controls.Add(this.pictureBox14);
            this.panel3.Controls.Add(this.checkBox_Emam1);
            this.panel3.Location = new Point(6, 6);
            this.panel3.Name = "panel3";
            this.panel3.RightToLeft = RightToLeft.Yes;
            this.panel3.Size = new Size(315, 173);
            this.panel3.TabIndex = 45;
            // 
            // label_S1
            // 
            this.label_S1.AutoSize = true;
            this.label_S1.Location = new Point(139, 83);
            this.label_S1.Name = "label_S1";
            this.label_S1.Size = new Size(46, 23);
            this.label_S1.TabIndex = 54;
            this.label_S1.Text = "از سال:";
            // 
            // label_J1
            // 
            this.label_J1.AutoSize = true;
            this.label_J1.Location = new Point(139, 46);
            this.label_J1.Name = "label_J1";
            this.label_J1.Size = new Size(46, 23);
            this.label_J1.TabIndex = 56;
            this.label_J1.Text = "از سال:";
            // 
            // checkBox_Rahbari1
            // 
            this.checkBox_Rahbari1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.checkBox_Rahbari1.AutoSize = true;
            this.checkBox_Rahbari1.FlatStyle = FlatStyle.Flat;
            this.checkBox_Rahbari1.Location = new Point(217, 82);
            this.checkBox_Rahbari1.Name = "checkBox_Rahbari1";
            this.checkBox_Rahbari1.Size = new Size(92, 27);
            this.checkBox_Rahbari1.TabIndex = 14;
            this.checkBox_Rahbari1.Text = "بیانات رهبری";
            this.checkBox_Rahbari1.UseVisualStyleBackColor = true;
            this.checkBox_Rahbari1.CheckedChanged += new EventHandler(this.checkBox_CheckedChanged);
            // 
            // txtBox_Sale_Imam_B1
            // 
            this.txtBox_Sale_Imam_B1.BackColor = Color.White;
            this.txtBox_Sale_Imam_B1.Location = new Point(3, 42);
            this.txtBox_Sale_Imam_B1.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtBox_Sale_Imam_B1.Name = "txtBox_Sale_Imam_B1";
            this.txtBox_Sale_Imam_B1.Size = new Size(45, 30);
            this.txtBox_Sale_Imam_B1.TabIndex = 13;
            this.txtBox_Sale_Imam_B1.TextAlign = HorizontalAlignment.Center;
            this.txtBox_Sale_Imam_B1.UpDownAlign = LeftRightAlignment.Left;
            // 
            // butSearch_S1
            // 
            this.butSearch_S1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.butSearch_S1.Cursor = Cursors.Hand;
            this.butSearch_S1.Image = ((Image)(resources.GetObject("butSearch_S1.Image")));
            this.butSearch_S1.Location = new Point(4, 123);
            this.butSearch_S1.Name = "butSearch_S1";
            this.butSearch_S1.Size = new Size(45, 45);
            this.butSearch_S1.SizeMode = PictureBoxSizeMode.Zoom;
            this.butSearch_S1.TabIndex = 3;
            this.butSearch_S1.TabStop = false;
            this.butSearch_S1.Click += new EventHandler(this.butSearch_Click);
            // 
            // txtBox_Sale_Agha_B1
            // 
            this.txtBox_Sale_Agha_B1.BackColor = Color.White;
            this.txtBox_Sale_Agha_B1.Location = new Point(3, 79);
            this.txtBox_Sale_Agha_B1.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtBox_Sale_Agha_B1.Name = "txtBox_Sale_Agha_B1";
            this.txtBox_Sale_Agha_B1.Size = new Size(45, 30);
            this.txtBox_Sale_Agha_B1.TabIndex = 16;
            this.txtBox_Sale_Agha_B1.TextAlign = HorizontalAlignment.Center;
            this.txtBox_Sale_Agha_B1.UpDownAlign = LeftRightAlignment.Left;
            // 
            // picbox_e
            // 
            this.picbox_e.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.picbox_e.Image = global::Alrovik.Properties.Resources.Abarat;
            this.picbox_e.Location = new Point(259, 7);
            this.picbox_e.Name = "picbox_e";
            this.picbox_e.Size = new Size(51, 31);
            this.picbox_e.SizeMode = PictureBoxSizeMode.Zoom;
            this.picbox_e.TabIndex = 46;
            this.picbox_e.TabStop = false;
            // 
            // txtBox_Sale_Agha_A1
            // 
            this.txtBox_Sale_Agha_A1.BackColor = Color.White;
            this.txtBox_Sale_Agha_A1.Location = new Point(96, 79);
            this.txtBox_Sale_Agha_A1.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtBox_Sale_Agha_A1.Name = "txtBox_Sale_Agha_A1";
            this.txtBox_Sale_Agha_A1.Size = new Size(45, 30);
            this.txtBox_Sale_Agha_A1.TabIndex = 15;
            this.txtBox_Sale_Agha_A1.TextAlign = HorizontalAlignment.Center;
            this.txtBox_Sale_Agha_A1.UpDownAlign = LeftRightAlignment.Left;
            // 
            // labelNumberCounter1
            // 
            this.labelNumberCounter1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.labelNumberCounter1.BackColor = Color.Transparent;
            this.labelNumberCounter1.ForeColor = Color.DarkRed;
            this.labelNumberCounter1.Location = new Point(84, 134);
            this.labelNumberCounter1.Name = "labelNumberCounter1";
            this.labelNumberCounter1.RightToLeft = RightToLeft.Yes;
            this.labelNumberCounter1.Size = new Size(59, 24);
            this.labelNumberCounter1.TabIndex = 0;
            this.labelNumberCounter1.Text = "0";
            this.labelNumberCounter1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtBox_Sale_Imam_A1
            // 
            this.txtBox_Sale_Imam_A1.BackColor = Color.White;
            this.txtBox_Sale_Imam_A1.Location = new Point(97, 42);
            this.txtBox_Sale_Imam_A1.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtBox_Sale_Imam_A1.Name = "txtBox_Sale_Imam_A1";
            this.txtBox_Sale_Imam_A1.Size = new Size(45, 30);
            this.txtBox_Sale_Imam_A1.TabIndex = 12;
            this.txtBox_Sale_Imam_A1.TextAlign = HorizontalAlignment.Center;
            this.txtBox_Sale_Imam_A1.UpDownAlign = LeftRightAlignment.Left;
            // 
            // label3
            // 
            this.label3.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.ForeColor = Color.DarkRed;
            this.label3.Location = new Point(144, 134);
            this.label3.Name = "label3";
            this.label3.RightToLeft = RightToLeft.Yes;
            this.label3.Size = new Size(121, 23);
            this.label3.TabIndex = 0;
            this.label3.Text = "تعداد موارد یافت شده:";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_J2
            // 
            this.label_J2.AutoSize = true;
            this.label_J2.Location = new Point(44, 46);
            this.label_J2.Name = "label_J2";
            this.label_J2.Size = new Size(46, 23);
            this.label_J2.TabIndex = 55;
            this.label_J2.Text = "تا سال:";
            // 
            // textBoxW1
            // 
            this.textBoxW1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.textBoxW1.BackColor = Color.White;
            this.textBoxW1.FormattingEnabled = true;
            this.textBoxW1.Location = new Point(3, 7);
            this.textBoxW1.Name = "textBoxW1";
            this.textBoxW1.Size = new Size(253, 31);
            this.textBoxW1.TabIndex = 10;
            this.textBoxW1.KeyPress += new KeyPressEventHandler(this.textBoxW_KeyPress);
            // 
            // label_S2
            // 
            this.label_S2.AutoSize = true;
            this.label_S2.Location = new Point(44, 83);
            this.label_S2.Name = "label_S2";
            this.label_S2.Size = new Size(46, 23);
            this.label_S2.TabIndex = 42;
            this.label_S2.Text = "تا سال:";
            // 
            // pictureBox14
            // 
            this.pictureBox14.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.pictureBox14.BackColor = Color.Transparent;
            this.pictureBox14.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox14.Image = global::Alrovik.Properties.Resources.ZE;
            this.pictureBox14.Location = new Point(250, 107);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new Size(70, 68);
            this.pictureBox14.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox14.TabIndex = 4;
            this.pictureBox14.TabStop = false;
            // 
            // checkBox_Emam1
            // 
            this.checkBox_Emam1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.checkBox_Emam1.AutoSize = true;
            this.checkBox_Emam1.Checked = true;
            this.checkBox_Emam1.CheckState = CheckState.Checked;
            this.checkBox_Emam1.FlatStyle = FlatStyle.Flat;
            this.checkBox_Emam1.Location = new Point(205, 45);
            this.checkBox_Emam1.Name = "checkBox_Emam1";
            this.checkBox_Emam1.Size = new Size(104, 27);
            this.checkBox_Emam1.TabIndex = 11;
            this.checkBox_Emam1.Text = "امام خمینی (ره)";
            this.checkBox_Emam1.TextAlign = ContentAlignment.MiddleCenter;
            this.checkBox_Emam1.UseVisualStyleBackColor = true;
            this.checkBox_Emam1.CheckedChanged += new EventHandler(this.checkBox_CheckedChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(215, 210, 145);
            dataGridViewCellStyle1.ForeColor = Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = Color.White;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = Color.FromArgb(195, 190, 135);
            this.dataGridView1.BorderStyle = BorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ColumnHeadersVisible = false;
            this.dataGridView1.Cursor = Cursors.Hand;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(195, 190, 130);
            dataGridViewCellStyle2.Font = new Font("B Mitra", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = Color.White;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.GridColor = Color.Maroon;
            this.dataGridView1.Location = new Point(3, 3);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            // Mono centres the B Mitra text a little above a 22-pixel row and draws none of row 0's: rows of 23 show it.
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(321, 319);
            this.dataGridView1.TabIndex = 31;
            this.dataGridView1.DataSourceChanged += new EventHandler(this.dataGridView_DataSourceChanged);
            this.dataGridView1.CellEnter += new DataGridViewCellEventHandler(this.dataGridView_CellEnter);
            // 
            // richTextBoxMain1
            // 
            this.richTextBoxMain1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.richTextBoxMain1.BackColor = Color.FromArgb(195, 190, 135);
            this.richTextBoxMain1.BorderStyle = BorderStyle.None;
            this.richTextBoxMain1.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.richTextBoxMain1.ForeColor = SystemColors.WindowText;
            this.richTextBoxMain1.Location = new Point(17, 71);
            this.richTextBoxMain1.Name = "richTextBoxMain1";
            this.richTextBoxMain1.ReadOnly = true;
            this.richTextBoxMain1.Size = new Size(635, 243);
            this.richTextBoxMain1.TabIndex = 41;
            this.richTextBoxMain1.Text = "";
            this.richTextBoxMain1.MouseDown += new MouseEventHandler(this.richTextBox1_MouseDown);
            // 
            // labeltiter1
            // 
            this.labeltiter1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.labeltiter1.BackColor = Color.Transparent;
            this.labeltiter1.Font = new Font("B Mitra", 12F, (FontStyle.Bold | FontStyle.Italic), GraphicsUnit.Point, ((byte)(178)));
            this.labeltiter1.ForeColor = Color.MidnightBlue;
            this.labeltiter1.Location = new Point(12, 44);
            this.labeltiter1.Name = "labeltiter1";
            this.labeltiter1.Size = new Size(640, 24);
            this.labeltiter1.TabIndex = 1;
            this.labeltiter1.Text = "تیتر اصلی";
            this.labeltiter1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labeltiter1);
            this.groupBox3.Controls.Add(this.labelTarikh1);
            this.groupBox3.Controls.Add(this.but_Info1);
            this.groupBox3.Controls.Add(this.labelBayanat1);
            this.groupBox3.Controls.Add(this.richTextBox_Temp);
            this.groupBox3.Controls.Add(this.richTextBoxMain1);
            this.groupBox3.Controls.Add(this.pictureBox3);
            this.groupBox3.Controls.Add(this.pictureBox1);
            this.groupBox3.Controls.Add(this.label_CuntWordIN1);
            this.groupBox3.Controls.Add(this.label_CuntWordCH1);
            this.groupBox3.Controls.Add(this.pictureBox4);
            this.groupBox3.Controls.Add(this.pictureBox2);
            this.groupBox3.Controls.Add(this.pictureBox8);
            this.groupBox3.Controls.Add(this.pictureBox7);
            this.groupBox3.Controls.Add(this.pictureBox6);
            this.groupBox3.Controls.Add(this.pictureBox5);
            this.groupBox3.Dock = DockStyle.Fill;
            this.groupBox3.Location = new Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.RightToLeft = RightToLeft.Yes;
            this.groupBox3.Size = new Size(661, 351);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            // 
            // labelTarikh1
            // 
            this.labelTarikh1.BackColor = Color.Transparent;
            this.labelTarikh1.Font = new Font("B Mitra", 12F, (FontStyle.Bold | FontStyle.Italic), GraphicsUnit.Point, ((byte)(178)));
            this.labelTarikh1.ForeColor = Color.MidnightBlue;
            this.labelTarikh1.Location = new Point(33, 15);
            this.labelTarikh1.Name = "labelTarikh1";
            this.labelTarikh1.RightToLeft = RightToLeft.Yes;
            this.labelTarikh1.Size = new Size(158, 24);
            this.labelTarikh1.TabIndex = 1;
            this.labelTarikh1.Text = "تاریخ : 1300/00/00";
            this.labelTarikh1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // but_Info1
            // 
            this.but_Info1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.but_Info1.BackColor = Color.Transparent;
            this.but_Info1.Cursor = Cursors.Hand;
            this.but_Info1.Image = global::Alrovik.Properties.Resources.i;
            this.but_Info1.InitialImage = null;
            this.but_Info1.Location = new Point(35, 306);
            this.but_Info1.Name = "but_Info1";
            this.but_Info1.Size = new Size(35, 35);
            this.but_Info1.SizeMode = PictureBoxSizeMode.Zoom;
            this.but_Info1.TabIndex = 42;
            this.but_Info1.TabStop = false;
            this.but_Info1.Click += new EventHandler(this.butInfo_Click);
            // 
            // labelBayanat1
            // 
            this.labelBayanat1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.labelBayanat1.BackColor = Color.Transparent;
            this.labelBayanat1.Font = new Font("B Mitra", 12F, (FontStyle.Bold | FontStyle.Italic), GraphicsUnit.Point, ((byte)(178)));
            this.labelBayanat1.ForeColor = Color.MidnightBlue;
            this.labelBayanat1.Location = new Point(199, 15);
            this.labelBayanat1.Name = "labelBayanat1";
            this.labelBayanat1.RightToLeft = RightToLeft.Yes;
            this.labelBayanat1.Size = new Size(429, 24);
            this.labelBayanat1.TabIndex = 1;
            this.labelBayanat1.Text = "بیانات : ........";
            this.labelBayanat1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // richTextBox_Temp
            // 
            this.richTextBox_Temp.Location = new Point(17, 136);
            this.richTextBox_Temp.Name = "richTextBox_Temp";
            this.richTextBox_Temp.Size = new Size(48, 41);
            this.richTextBox_Temp.TabIndex = 44;
            this.richTextBox_Temp.Text = "";
            this.richTextBox_Temp.Visible = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::Alrovik.Properties.Resources.zbul;
            this.pictureBox3.Location = new Point(-2, 3);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(75, 75);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 2;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.pictureBox1.Image = global::Alrovik.Properties.Resources.zbur;
            this.pictureBox1.Location = new Point(588, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(75, 75);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // label_CuntWordIN1
            // 
            this.label_CuntWordIN1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label_CuntWordIN1.Font = new Font("B Nazanin", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label_CuntWordIN1.ForeColor = Color.DarkRed;
            this.label_CuntWordIN1.Location = new Point(52, 319);
            this.label_CuntWordIN1.Name = "label_CuntWordIN1";
            this.label_CuntWordIN1.RightToLeft = RightToLeft.Yes;
            this.label_CuntWordIN1.Size = new Size(455, 23);
            this.label_CuntWordIN1.TabIndex = 0;
            this.label_CuntWordIN1.Text = "0";
            this.label_CuntWordIN1.TextAlign = ContentAlignment.MiddleLeft;
            this.label_CuntWordIN1.Visible = false;
            // 
            // label_CuntWordCH1
            // 
            this.label_CuntWordCH1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label_CuntWordCH1.AutoSize = true;
            this.label_CuntWordCH1.Font = new Font("B Nazanin", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label_CuntWordCH1.ForeColor = Color.DarkRed;
            this.label_CuntWordCH1.Location = new Point(504, 318);
            this.label_CuntWordCH1.Name = "label_CuntWordCH1";
            this.label_CuntWordCH1.RightToLeft = RightToLeft.Yes;
            this.label_CuntWordCH1.Size = new Size(127, 24);
            this.label_CuntWordCH1.TabIndex = 0;
            this.label_CuntWordCH1.Text = "تعداد کلمات یافت شده:";
            this.label_CuntWordCH1.Visible = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.pictureBox4.Image = global::Alrovik.Properties.Resources.zbdl;
            this.pictureBox4.Location = new Point(-2, 278);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(75, 75);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 2;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.pictureBox2.Image = global::Alrovik.Properties.Resources.zbdr;
            this.pictureBox2.Location = new Point(588, 278);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(75, 75);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pictureBox8.Image = global::Alrovik.Properties.Resources.zblo;
            this.pictureBox8.Location = new Point(37, 346);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new Size(575, 5);
            this.pictureBox8.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox8.TabIndex = 4;
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pictureBox7.Image = global::Alrovik.Properties.Resources.zblo;
            this.pictureBox7.Location = new Point(29, 5);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new Size(575, 5);
            this.pictureBox7.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 4;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Right)));
            this.pictureBox6.Image = global::Alrovik.Properties.Resources.zbla;
            this.pictureBox6.Location = new Point(656, 59);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new Size(5, 268);
            this.pictureBox6.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 3;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.pictureBox5.Image = global::Alrovik.Properties.Resources.zbla;
            this.pictureBox5.Location = new Point(0, 59);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(5, 268);
            this.pictureBox5.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 3;
            this.pictureBox5.TabStop = false;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AllowUserToResizeColumns = false;
            this.dataGridView2.AllowUserToResizeRows = false;
            this.dataGridView2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView2.BackgroundColor = Color.FromArgb(195, 190, 135);
            this.dataGridView2.BorderStyle = BorderStyle.None;
            this.dataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.ColumnHeadersVisible = false;
            this.dataGridView2.Cursor = Cursors.Hand;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(215, 210, 145);
            dataGridViewCellStyle3.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = Color.White;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView2.Dock = DockStyle.Fill;
            this.dataGridView2.GridColor = Color.Maroon;
            this.dataGridView2.Location = new Point(3, 3);
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new Size(321, 250);
            this.dataGridView2.TabIndex = 46;
            this.dataGridView2.DataSourceChanged += new EventHandler(this.dataGridView2_DataSourceChanged);
            this.dataGridView2.CellEnter += new DataGridViewCellEventHandler(this.dataGridView2_CellEnter);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = Color.FromArgb(195, 190, 135);
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel2;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.groupBox3);
            this.splitContainer1.Panel1.RightToLeft = RightToLeft.No;
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Panel2.RightToLeft = RightToLeft.No;
            this.splitContainer1.Size = new Size(1000, 351);
            this.splitContainer1.SplitterDistance = 661;
            this.splitContainer1.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Font = new Font("B Mitra", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeft = RightToLeft.Yes;
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(335, 351);
            this.tabControl1.SizeMode = TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 46;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = Color.FromArgb(195, 190, 135);
            this.tabPage1.Controls.Add(this.checkBox_searchD);
            this.tabPage1.Controls.Add(this.panel3);
            this.tabPage1.Controls.Add(this.butShowAllText);
            this.tabPage1.Controls.Add(this.butGotoNetePad);
            this.tabPage1.Controls.Add(this.butNotPade);
            this.tabPage1.Location = new Point(4, 32);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(327, 315);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "جستجو";
            // 
            // checkBox_searchD
            // 
            this.checkBox_searchD.AutoSize = true;
            this.checkBox_searchD.Checked = true;
            this.checkBox_searchD.CheckState = CheckState.Checked;
            this.checkBox_searchD.Location = new Point(194, 188);
            this.checkBox_searchD.Name = "checkBox_searchD";
            this.checkBox_searchD.Size = new Size(121, 27);
            this.checkBox_searchD.TabIndex = 46;
            this.checkBox_searchD.Text = "جستجوی همزمان";
            this.checkBox_searchD.UseVisualStyleBackColor = true;
            // 
            // butShowAllText
            // 
            this.butShowAllText.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.butShowAllText.BackColor = Color.Transparent;
            this.butShowAllText.Cursor = Cursors.Hand;
            this.butShowAllText.Image = global::Alrovik.Properties.Resources.متن_سخنرانی;
            this.butShowAllText.InitialImage = null;
            this.butShowAllText.Location = new Point(6, 263);
            this.butShowAllText.Name = "butShowAllText";
            this.butShowAllText.Size = new Size(50, 50);
            this.butShowAllText.SizeMode = PictureBoxSizeMode.Zoom;
            this.butShowAllText.TabIndex = 42;
            this.butShowAllText.TabStop = false;
            this.butShowAllText.Visible = false;
            this.butShowAllText.Click += new EventHandler(this.butShowAllText_Click);
            // 
            // butGotoNetePad
            // 
            this.butGotoNetePad.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.butGotoNetePad.BackColor = Color.Transparent;
            this.butGotoNetePad.Cursor = Cursors.Hand;
            this.butGotoNetePad.Image = ((Image)(resources.GetObject("butGotoNetePad.Image")));
            this.butGotoNetePad.InitialImage = null;
            this.butGotoNetePad.Location = new Point(62, 263);
            this.butGotoNetePad.Name = "butGotoNetePad";
            this.butGotoNetePad.Size = new Size(50, 50);
            this.butGotoNetePad.SizeMode = PictureBoxSizeMode.Zoom;
            this.butGotoNetePad.TabIndex = 42;
            this.butGotoNetePad.TabStop = false;
            this.butGotoNetePad.Visible = false;
            this.butGotoNetePad.Click += new EventHandler(this.butGotoNetePad_Click);
            // 
            // butNotPade
            // 
            this.butNotPade.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.butNotPade.BackColor = Color.Transparent;
            this.butNotPade.Cursor = Cursors.Hand;
            this.butNotPade.Image = ((Image)(resources.GetObject("butNotPade.Image")));
            this.butNotPade.InitialImage = null;
            this.butNotPade.Location = new Point(118, 263);
            this.butNotPade.Name = "butNotPade";
            this.butNotPade.Size = new Size(50, 50);
            this.butNotPade.SizeMode = PictureBoxSizeMode.Zoom;
            this.butNotPade.TabIndex = 42;
            this.butNotPade.TabStop = false;
            this.butNotPade.Visible = false;
            this.butNotPade.Click += new EventHandler(this.butNotPade_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = Color.FromArgb(195, 190, 135);
            this.tabPage2.Controls.Add(this.dataGridView1);
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(327, 325);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "نتایج جستجو";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.Location = new Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer1);
            this.splitContainer2.Panel1.RightToLeft = RightToLeft.No;
            this.splitContainer2.Panel1MinSize = 280;
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Panel2.RightToLeft = RightToLeft.No;
            this.splitContainer2.Size = new Size(1000, 647);
            this.splitContainer2.SplitterDistance = 351;
            this.splitContainer2.TabIndex = 1;
            // 
            // splitContainer3
            // 
            this.splitContainer3.BackColor = Color.FromArgb(195, 190, 135);
            this.splitContainer3.Dock = DockStyle.Fill;
            this.splitContainer3.FixedPanel = FixedPanel.Panel2;
            this.splitContainer3.Location = new Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer3.Panel1.RightToLeft = RightToLeft.No;
            this.splitContainer3.Panel2.Controls.Add(this.tabControl2);
            this.splitContainer3.Panel2.RightToLeft = RightToLeft.No;
            this.splitContainer3.Size = new Size(1000, 292);
            this.splitContainer3.SplitterDistance = 661;
            this.splitContainer3.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labeltiter2);
            this.groupBox1.Controls.Add(this.labelTarikh2);
            this.groupBox1.Controls.Add(this.but_Info2);
            this.groupBox1.Controls.Add(this.labelBayanat2);
            this.groupBox1.Controls.Add(this.richTextBoxMain2);
            this.groupBox1.Controls.Add(this.pictureBox12);
            this.groupBox1.Controls.Add(this.pictureBox13);
            this.groupBox1.Controls.Add(this.label_CuntWordIN2);
            this.groupBox1.Controls.Add(this.label_CuntWordCH2);
            this.groupBox1.Controls.Add(this.pictureBox15);
            this.groupBox1.Controls.Add(this.pictureBox16);
            this.groupBox1.Controls.Add(this.pictureBox17);
            this.groupBox1.Controls.Add(this.pictureBox18);
            this.groupBox1.Controls.Add(this.pictureBox19);
            this.groupBox1.Controls.Add(this.pictureBox20);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = RightToLeft.Yes;
            this.groupBox1.Size = new Size(661, 292);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // labeltiter2
            // 
            this.labeltiter2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.labeltiter2.BackColor = Color.Transparent;
            this.labeltiter2.Font = new Font("B Mitra", 12F, (FontStyle.Bold | FontStyle.Italic), GraphicsUnit.Point, ((byte)(178)));
            this.labeltiter2.ForeColor = Color.MidnightBlue;
            this.labeltiter2.Location = new Point(12, 42);
            this.labeltiter2.Name = "labeltiter2";
            this.labeltiter2.Size = new Size(640, 24);
            this.labeltiter2.TabIndex = 1;
            this.labeltiter2.Text = "تیتر اصلی";
            this.labeltiter2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelTarikh2
            // 
            this.labelTarikh2.BackColor = Color.Transparent;
            this.labelTarikh2.Font = new Font("B Mitra", 12F, (FontStyle.Bold | FontStyle.Italic), GraphicsUnit.Point, ((byte)(178)));
            this.labelTarikh2.ForeColor = Color.MidnightBlue;
            this.labelTarikh2.Location = new Point(33, 16);
            this.labelTarikh2.Name = "labelTarikh2";
            this.labelTarikh2.RightToLeft = RightToLeft.Yes;
            this.labelTarikh2.Size = new Size(162, 24);
            this.labelTarikh2.TabIndex = 1;
            this.labelTarikh2.Text = "تاریخ : 1300/00/00";
            this.labelTarikh2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // but_Info2
            // 
            this.but_Info2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.but_Info2.BackColor = Color.Transparent;
            this.but_Info2.Cursor = Cursors.Hand;
            this.but_Info2.Image = global::Alrovik.Properties.Resources.i;
            this.but_Info2.InitialImage = null;
            this.but_Info2.Location = new Point(35, 247);
            this.but_Info2.Name = "but_Info2";
            this.but_Info2.Size = new Size(35, 35);
            this.but_Info2.SizeMode = PictureBoxSizeMode.Zoom;
            this.but_Info2.TabIndex = 42;
            this.but_Info2.TabStop = false;
            this.but_Info2.Click += new EventHandler(this.but_Info2_Click);
            // 
            // labelBayanat2
            // 
            this.labelBayanat2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.labelBayanat2.BackColor = Color.Transparent;
            this.labelBayanat2.Font = new Font("B Mitra", 12F, (FontStyle.Bold | FontStyle.Italic), GraphicsUnit.Point, ((byte)(178)));
            this.labelBayanat2.ForeColor = Color.MidnightBlue;
            this.labelBayanat2.Location = new Point(199, 16);
            this.labelBayanat2.Name = "labelBayanat2";
            this.labelBayanat2.RightToLeft = RightToLeft.Yes;
            this.labelBayanat2.Size = new Size(433, 24);
            this.labelBayanat2.TabIndex = 1;
            this.labelBayanat2.Text = "بیانات : ........";
            this.labelBayanat2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // richTextBoxMain2
            // 
            this.richTextBoxMain2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.richTextBoxMain2.BackColor = Color.FromArgb(195, 190, 135);
            this.richTextBoxMain2.BorderStyle = BorderStyle.None;
            this.richTextBoxMain2.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.richTextBoxMain2.ForeColor = SystemColors.WindowText;
            this.richTextBoxMain2.Location = new Point(17, 69);
            this.richTextBoxMain2.Name = "richTextBoxMain2";
            this.richTextBoxMain2.ReadOnly = true;
            this.richTextBoxMain2.Size = new Size(635, 186);
            this.richTextBoxMain2.TabIndex = 41;
            this.richTextBoxMain2.Text = "";
            this.richTextBoxMain2.MouseDown += new MouseEventHandler(this.richTextBox1_MouseDown);
            // 
            // pictureBox12
            // 
            this.pictureBox12.Image = global::Alrovik.Properties.Resources.zbul;
            this.pictureBox12.Location = new Point(-2, 3);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new Size(75, 75);
            this.pictureBox12.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox12.TabIndex = 2;
            this.pictureBox12.TabStop = false;
            // 
            // pictureBox13
            // 
            this.pictureBox13.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.pictureBox13.Image = global::Alrovik.Properties.Resources.zbur;
            this.pictureBox13.Location = new Point(588, 3);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new Size(75, 75);
            this.pictureBox13.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox13.TabIndex = 2;
            this.pictureBox13.TabStop = false;
            // 
            // label_CuntWordIN2
            // 
            this.label_CuntWordIN2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label_CuntWordIN2.Font = new Font("B Nazanin", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label_CuntWordIN2.ForeColor = Color.DarkRed;
            this.label_CuntWordIN2.Location = new Point(52, 260);
            this.label_CuntWordIN2.Name = "label_CuntWordIN2";
            this.label_CuntWordIN2.RightToLeft = RightToLeft.Yes;
            this.label_CuntWordIN2.Size = new Size(455, 23);
            this.label_CuntWordIN2.TabIndex = 0;
            this.label_CuntWordIN2.Text = "0";
            this.label_CuntWordIN2.TextAlign = ContentAlignment.MiddleLeft;
            this.label_CuntWordIN2.Visible = false;
            // 
            // label_CuntWordCH2
            // 
            this.label_CuntWordCH2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label_CuntWordCH2.AutoSize = true;
            this.label_CuntWordCH2.Font = new Font("B Nazanin", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label_CuntWordCH2.ForeColor = Color.DarkRed;
            this.label_CuntWordCH2.Location = new Point(504, 259);
            this.label_CuntWordCH2.Name = "label_CuntWordCH2";
            this.label_CuntWordCH2.RightToLeft = RightToLeft.Yes;
            this.label_CuntWordCH2.Size = new Size(127, 24);
            this.label_CuntWordCH2.TabIndex = 0;
            this.label_CuntWordCH2.Text = "تعداد کلمات یافت شده:";
            this.label_CuntWordCH2.Visible = false;
            // 
            // pictureBox15
            // 
            this.pictureBox15.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.pictureBox15.Image = global::Alrovik.Properties.Resources.zbdl;
            this.pictureBox15.Location = new Point(-2, 219);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new Size(75, 75);
            this.pictureBox15.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox15.TabIndex = 2;
            this.pictureBox15.TabStop = false;
            // 
            // pictureBox16
            // 
            this.pictureBox16.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.pictureBox16.Image = global::Alrovik.Properties.Resources.zbdr;
            this.pictureBox16.Location = new Point(588, 219);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new Size(75, 75);
            this.pictureBox16.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox16.TabIndex = 2;
            this.pictureBox16.TabStop = false;
            // 
            // pictureBox17
            // 
            this.pictureBox17.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pictureBox17.Image = global::Alrovik.Properties.Resources.zblo;
            this.pictureBox17.Location = new Point(37, 287);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new Size(575, 5);
            this.pictureBox17.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox17.TabIndex = 4;
            this.pictureBox17.TabStop = false;
            // 
            // pictureBox18
            // 
            this.pictureBox18.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pictureBox18.Image = global::Alrovik.Properties.Resources.zblo;
            this.pictureBox18.Location = new Point(29, 5);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new Size(575, 5);
            this.pictureBox18.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox18.TabIndex = 4;
            this.pictureBox18.TabStop = false;
            // 
            // pictureBox19
            // 
            this.pictureBox19.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Right)));
            this.pictureBox19.Image = global::Alrovik.Properties.Resources.zbla;
            this.pictureBox19.Location = new Point(656, 59);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new Size(5, 209);
            this.pictureBox19.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox19.TabIndex = 3;
            this.pictureBox19.TabStop = false;
            // 
            // pictureBox20
            // 
            this.pictureBox20.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.pictureBox20.Image = global::Alrovik.Properties.Resources.zbla;
            this.pictureBox20.Location = new Point(0, 59);
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.Size = new Size(5, 209);
            this.pictureBox20.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox20.TabIndex = 3;
            this.pictureBox20.TabStop = false;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Dock = DockStyle.Fill;
            this.tabControl2.Font = new Font("B Mitra", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.tabControl2.Location = new Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.RightToLeft = RightToLeft.Yes;
            this.tabControl2.RightToLeftLayout = true;
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new Size(335, 292);
            this.tabControl2.SizeMode = TabSizeMode.Fixed;
            this.tabControl2.TabIndex = 46;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = Color.FromArgb(195, 190, 135);
            this.tabPage3.Controls.Add(this.panel2);
            this.tabPage3.Location = new Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(327, 263);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "جستجو";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panel2.BackgroundImageLayout = ImageLayout.Center;
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.txtBox_Sale_Imam_A2);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.checkBox_Rahbari2);
            this.panel2.Controls.Add(this.txtBox_Sale_Imam_B2);
            this.panel2.Controls.Add(this.butSearch2);
            this.panel2.Controls.Add(this.txtBox_Sale_Agha_B2);
            this.panel2.Controls.Add(this.pictureBox22);
            this.panel2.Controls.Add(this.txtBox_Sale_Agha_A2);
            this.panel2.Controls.Add(this.labelNumberCounter2);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.textBoxW2);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.pictureBox23);
            this.panel2.Controls.Add(this.checkBox_Emam2);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Location = new Point(6, 6);
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = RightToLeft.Yes;
            this.panel2.Size = new Size(315, 173);
            this.panel2.TabIndex = 45;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(139, 83);
            this.label7.Name = "label7";
            this.label7.Size = new Size(46, 23);
            this.label7.TabIndex = 54;
            this.label7.Text = "از سال:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(139, 46);
            this.label8.Name = "label8";
            this.label8.Size = new Size(46, 23);
            this.label8.TabIndex = 56;
            this.label8.Text = "از سال:";
            // 
            // checkBox_Rahbari2
            // 
            this.checkBox_Rahbari2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.checkBox_Rahbari2.AutoSize = true;
            this.checkBox_Rahbari2.Checked = true;
            this.checkBox_Rahbari2.CheckState = CheckState.Checked;
            this.checkBox_Rahbari2.FlatStyle = FlatStyle.Flat;
            this.checkBox_Rahbari2.Location = new Point(217, 82);
            this.checkBox_Rahbari2.Name = "checkBox_Rahbari2";
            this.checkBox_Rahbari2.Size = new Size(92, 27);
            this.checkBox_Rahbari2.TabIndex = 14;
            this.checkBox_Rahbari2.Text = "بیانات رهبری";
            this.checkBox_Rahbari2.UseVisualStyleBackColor = true;
            // 
            // txtBox_Sale_Imam_B2
            // 
            this.txtBox_Sale_Imam_B2.BackColor = Color.White;
            this.txtBox_Sale_Imam_B2.Location = new Point(3, 42);
            this.txtBox_Sale_Imam_B2.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtBox_Sale_Imam_B2.Name = "txtBox_Sale_Imam_B2";
            this.txtBox_Sale_Imam_B2.Size = new Size(45, 30);
            this.txtBox_Sale_Imam_B2.TabIndex = 13;
            this.txtBox_Sale_Imam_B2.TextAlign = HorizontalAlignment.Center;
            this.txtBox_Sale_Imam_B2.UpDownAlign = LeftRightAlignment.Left;
            // 
            // butSearch2
            // 
            this.butSearch2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.butSearch2.Cursor = Cursors.Hand;
            this.butSearch2.Image = ((Image)(resources.GetObject("butSearch2.Image")));
            this.butSearch2.Location = new Point(4, 123);
            this.butSearch2.Name = "butSearch2";
            this.butSearch2.Size = new Size(45, 45);
            this.butSearch2.SizeMode = PictureBoxSizeMode.Zoom;
            this.butSearch2.TabIndex = 3;
            this.butSearch2.TabStop = false;
            this.butSearch2.Click += new EventHandler(this.butSearch2_Click);
            // 
            // txtBox_Sale_Agha_B2
            // 
            this.txtBox_Sale_Agha_B2.BackColor = Color.White;
            this.txtBox_Sale_Agha_B2.Location = new Point(3, 79);
            this.txtBox_Sale_Agha_B2.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtBox_Sale_Agha_B2.Name = "txtBox_Sale_Agha_B2";
            this.txtBox_Sale_Agha_B2.Size = new Size(45, 30);
            this.txtBox_Sale_Agha_B2.TabIndex = 16;
            this.txtBox_Sale_Agha_B2.TextAlign = HorizontalAlignment.Center;
            this.txtBox_Sale_Agha_B2.UpDownAlign = LeftRightAlignment.Left;
            // 
            // pictureBox22
            // 
            this.pictureBox22.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.pictureBox22.Image = global::Alrovik.Properties.Resources.Abarat;
            this.pictureBox22.Location = new Point(259, 7);
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.Size = new Size(51, 31);
            this.pictureBox22.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox22.TabIndex = 46;
            this.pictureBox22.TabStop = false;
            // 
            // txtBox_Sale_Agha_A2
            // 
            this.txtBox_Sale_Agha_A2.BackColor = Color.White;
            this.txtBox_Sale_Agha_A2.Location = new Point(96, 79);
            this.txtBox_Sale_Agha_A2.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtBox_Sale_Agha_A2.Name = "txtBox_Sale_Agha_A2";
            this.txtBox_Sale_Agha_A2.Size = new Size(45, 30);
            this.txtBox_Sale_Agha_A2.TabIndex = 15;
            this.txtBox_Sale_Agha_A2.TextAlign = HorizontalAlignment.Center;
            this.txtBox_Sale_Agha_A2.UpDownAlign = LeftRightAlignment.Left;
            // 
            // labelNumberCounter2
            // 
            this.labelNumberCounter2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.labelNumberCounter2.BackColor = Color.Transparent;
            this.labelNumberCounter2.ForeColor = Color.DarkRed;
            this.labelNumberCounter2.Location = new Point(84, 134);
            this.labelNumberCounter2.Name = "labelNumberCounter2";
            this.labelNumberCounter2.RightToLeft = RightToLeft.Yes;
            this.labelNumberCounter2.Size = new Size(59, 24);
            this.labelNumberCounter2.TabIndex = 0;
            this.labelNumberCounter2.Text = "0";
            this.labelNumberCounter2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtBox_Sale_Imam_A2
            // 
            this.txtBox_Sale_Imam_A2.BackColor = Color.White;
            this.txtBox_Sale_Imam_A2.Location = new Point(97, 42);
            this.txtBox_Sale_Imam_A2.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtBox_Sale_Imam_A2.Name = "txtBox_Sale_Imam_A2";
            this.txtBox_Sale_Imam_A2.Size = new Size(45, 30);
            this.txtBox_Sale_Imam_A2.TabIndex = 12;
            this.txtBox_Sale_Imam_A2.TextAlign = HorizontalAlignment.Center;
            this.txtBox_Sale_Imam_A2.UpDownAlign = LeftRightAlignment.Left;
            // 
            // label10
            // 
            this.label10.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.BackColor = Color.Transparent;
            this.label10.ForeColor = Color.DarkRed;
            this.label10.Location = new Point(144, 134);
            this.label10.Name = "label10";
            this.label10.RightToLeft = RightToLeft.Yes;
            this.label10.Size = new Size(121, 23);
            this.label10.TabIndex = 0;
            this.label10.Text = "تعداد موارد یافت شده:";
            this.label10.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(44, 46);
            this.label11.Name = "label11";
            this.label11.Size = new Size(46, 23);
            this.label11.TabIndex = 55;
            this.label11.Text = "تا سال:";
            // 
            // textBoxW2
            // 
            this.textBoxW2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.textBoxW2.BackColor = Color.White;
            this.textBoxW2.FormattingEnabled = true;
            this.textBoxW2.Location = new Point(3, 7);
            this.textBoxW2.Name = "textBoxW2";
            this.textBoxW2.Size = new Size(253, 31);
            this.textBoxW2.TabIndex = 10;
            this.textBoxW2.KeyPress += new KeyPressEventHandler(this.comboBox2_KeyPress);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(44, 83);
            this.label12.Name = "label12";
            this.label12.Size = new Size(46, 23);
            this.label12.TabIndex = 42;
            this.label12.Text = "تا سال:";
            // 
            // pictureBox23
            // 
            this.pictureBox23.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.pictureBox23.BackColor = Color.Transparent;
            this.pictureBox23.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox23.Image = global::Alrovik.Properties.Resources.ZE;
            this.pictureBox23.Location = new Point(250, 107);
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.Size = new Size(70, 68);
            this.pictureBox23.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox23.TabIndex = 4;
            this.pictureBox23.TabStop = false;
            // 
            // checkBox_Emam2
            // 
            this.checkBox_Emam2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.checkBox_Emam2.AutoSize = true;
            this.checkBox_Emam2.FlatStyle = FlatStyle.Flat;
            this.checkBox_Emam2.Location = new Point(205, 45);
            this.checkBox_Emam2.Name = "checkBox_Emam2";
            this.checkBox_Emam2.Size = new Size(104, 27);
            this.checkBox_Emam2.TabIndex = 11;
            this.checkBox_Emam2.Text = "امام خمینی (ره)";
            this.checkBox_Emam2.TextAlign = ContentAlignment.MiddleCenter;
            this.checkBox_Emam2.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = Color.FromArgb(195, 190, 135);
            this.tabPage4.Controls.Add(this.dataGridView2);
            this.tabPage4.Location = new Point(4, 32);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new Padding(3);
            this.tabPage4.Size = new Size(327, 256);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "نتایج جستجو";
            // 
            // FormCompare
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ActiveCaption;
            this.ClientSize = new Size(1000, 647);
            this.Controls.Add(this.splitContainer2);
            this.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(3, 4, 3, 4);
            this.MinimizeBox = false;
            this.Name = "FormCompare";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "به سوی نور ۵٫٠";
            this.FormClosing += new FormClosingEventHandler(this.FormCompare_FormClosing);
            this.Load += new EventHandler(this.FormCompare_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((ISupportInitialize)(this.txtBox_Sale_Imam_B1)).EndInit();
            ((ISupportInitialize)(this.butSearch_S1)).EndInit();
            ((ISupportInitialize)(this.txtBox_Sale_Agha_B1)).EndInit();
            ((ISupportInitialize)(this.picbox_e)).EndInit();
            ((ISupportInitialize)(this.txtBox_Sale_Agha_A1)).EndInit();
            ((ISupportInitialize)(this.txtBox_Sale_Imam_A1)).EndInit();
            ((ISupportInitialize)(this.pictureBox14)).EndInit();
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((ISupportInitialize)(this.but_Info1)).EndInit();
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.pictureBox4)).EndInit();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            ((ISupportInitialize)(this.pictureBox8)).EndInit();
            ((ISupportInitialize)(this.pictureBox7)).EndInit();
            ((ISupportInitialize)(this.pictureBox6)).EndInit();
            ((ISupportInitialize)(this.pictureBox5)).EndInit();
            ((ISupportInitialize)(this.dataGridView2)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((ISupportInitialize)(this.butShowAllText)).EndInit();
            ((ISupportInitialize)(this.butGotoNetePad)).EndInit();
            ((ISupportInitialize)(this.butNotPade)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.but_Info2)).EndInit();
            ((ISupportInitialize)(this.pictureBox12)).EndInit();
            ((ISupportInitialize)(this.pictureBox13)).EndInit();
            ((ISupportInitialize)(this.pictureBox15)).EndInit();
            ((ISupportInitialize)(this.pictureBox16)).EndInit();
            ((ISupportInitialize)(this.pictureBox17)).EndInit();
            ((ISupportInitialize)(this.pictureBox18)).EndInit();
            ((ISupportInitialize)(this.pictureBox19)).EndInit();
            ((ISupportInitialize)(this.pictureBox20)).EndInit();
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)(this.txtBox_Sale_Imam_B2)).EndInit();
            ((ISupportInitialize)(this.butSearch2)).EndInit();
            ((ISupportInitialize)(this.txtBox_Sale_Agha_B2)).EndInit();
            ((ISupportInitialize)(this.pictureBox22)).EndInit();
            ((ISupportInitialize)(this.txtBox_Sale_Agha_A2)).EndInit();
            ((ISupportInitialize)(this.txtBox_Sale_Imam_A2)).EndInit();
            ((ISupportInitialize)(this.pictureBox23)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
