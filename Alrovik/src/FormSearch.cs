/*
 * Runs the main window: it finds records, shows one record as formatted text, and plays that
 * record's audio segment. Search results or the full title list fill a grid, and a background
 * thread fills a three-level tree. Choosing a grid row or a tree leaf replaces the shared record
 * object _clsAlrovik, then DataSet builds the text in a hidden rich text box, colours headings,
 * page runs and search hits, and copies the result as RTF into the visible box. The audio strip
 * and timer read their segment bounds from that same record. _indexRowEnter keeps repeated row
 * entries from reloading, and callers set it to -1 to force a reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using ObveVik;
using Alrovik.Properties;
using Alrovik.MCI;

namespace Alrovik
{
    /// <summary>
    /// Hosts two tabs, search and tree, beside a text pane with an audio control strip below it.
    /// </summary>
    public class FormSearch : Form
    {
        /// <summary>
        /// Set once in the constructor to Data03.Dat under the startup folder. Save_TextToNotpad
        /// overwrites this file, and notepad then opens it.
        /// </summary>
        readonly string _addressNotPadFile; //آدرس دفترچه یادداشت
        readonly ToolTip _toolTip;          //کمک رسان ها
        /// <summary>
        /// DataSet and butPlay_Click open a file in it. Its Position is in seconds and is compared
        /// with the record's FileTimeStart and FileTimeEnd.
        /// </summary>
        readonly Media _clsPlayer;                //پخش کننده موسیقی
        /// <summary>
        /// Started by butSearch_Click and stopped either at the end of that handler or in
        /// DataSourceChanged when a search finds nothing.
        /// </summary>
        readonly ClsProgress _progress;               //کلاس پیغام در حال پردازش


        #region متغیر ها

        /// <summary>
        /// The one current record. It also serves the grid queries (TitleAll, SearchPro,
        /// TitleOrderByJeld) and the tree titles. DataSetTitleFarei, DataSetTitleAsli and
        /// butDis_Click replace it.
        /// </summary>
        Fild _clsAlrovik;               //متغیر حاوی نمایش کلمات دخیره شده
        /// <summary>
        /// True from a pause until play resumes or stop clears it. butPlay_Click checks it first,
        /// so a paused segment resumes rather than restarts.
        /// </summary>
        bool _playerPuse;           //حالت توقف موسیقی
        /// <summary>
        /// True from the start of playback until stop or the segment end. butNext_Click and
        /// butBack_Click only seek while it is set.
        /// </summary>
        bool _playerPlay;           //حالت پخش موسیقی
        /// <summary>
        /// Id of the record last loaded through DataSetTitleFarei. Setting it to -1 makes the next
        /// load go ahead whatever the id.
        /// </summary>
        int _indexRowEnter;         //ردیف انتخاب شده در جدول

        #endregion //متغیر ها


        #region List Word

        /// <summary>
        /// The drop-down list is cleared before it is refilled, so calling this again does not
        /// double the entries. Each stored item is added as its string form.
        /// </summary>
        void List_Read()
        {
            ListWord cls = new ListWord();
            ListBox lst = cls.GetList();
            textBoxW.Items.Clear();
            foreach (var t in lst.Items)
            {
                textBoxW.Items.Add(t.ToString());
            }
        }

        /// <summary>
        /// The phrase is stored through ListWord and the list is then read back, so the drop-down
        /// shows what ListWord holds rather than a local copy.
        /// </summary>
        void List_Refresh()
        {
            ListWord cls = new ListWord();
            cls.Add(textBoxW.Text);

            List_Read();
        }

        #endregion //List Word


        #region NotePad

        /// <summary>
        /// Called only from toolStrip_ToNotePad_Click. It writes UTF-8 and rethrows any write error
        /// to that caller.
        /// </summary>
        void Save_TextToNotpad()
        {
            // The selection is used only when it has non-blank text. Otherwise the whole text is
            // used.
            string strText = richTextBoxMain.SelectedText.Trim().Length != 0 ? richTextBoxMain.SelectedText : richTextBoxMain.Text;

            try
            {
                // The file is overwritten each time. It holds the title, spaces and date on the
                // first line, the title again on the second line, and then the text.
                File.WriteAllText(
                    _addressNotPadFile, string.Format("{0}      {1}{2}{3}{2}{4}",
                    labeltiter.Text, labelTarikh.Text, Environment.NewLine, labeltiter.Text, strText), System.Text.Encoding.UTF8);
            }
            catch
            {
                Application.DoEvents();
                // The caller shows the error and opens no notepad on an old file.
                throw;
            }
        }

        #endregion //NotePad


        #region Color Word

        /// <summary>
        /// Puts the caret in the visible box at the earliest hit of any search term. For example,
        /// with terms "ab+cd" whose hits sit at offsets 40 and 12, the caret goes to 12.
        /// </summary>
        void SelectWord(string str)
        {
            // A blank phrase leaves the caret at the start of the text.
            if (str.Trim().Length <= 0)                                             //اگر طول عبارت غیر موجود باشد
            {
                richTextBoxMain.Select(0, 0);
                return;
            }


            // ii keeps the smallest index found over all terms, so the caret lands on the earliest
            // hit in the text. The large start value only stays when no term is found.
            int ii = 1999999999;

            // The characters % & * | all act as term separators, the same as '+'. This split must
            // match the one in DataSet so the caret and the counts use the same terms.
            foreach (string t in str.Replace('%', '+').Replace('&', '+').Replace('*', '+').Replace('|', '+').Split('+'))
            {
                // sw is used only for the blank test. sw2 is the padded form that is searched.
                string sw = t;      //کلمه برای تغییر 
                string sw2 = sw;    //کلمه برای جستجو

                if (sw.Trim().Length == 0)                                          //اگر طول عبارت غیر موجود باشد
                    continue;                                           //رفتن به کنترل هر یک از عبارت ها 

                // Leading or trailing whitespace on a term is reduced to one space, so it still
                // matches only at a word edge. For example, "  ab " becomes " ab ".
                if (sw2.TrimStart().Length < sw2.Length)                            //باتوجه به اینکه در طرف چه قراردادشته باشد
                    sw2 = string.Format(" {0}", sw2.TrimStart());

                if (sw2.TrimEnd().Length < sw2.Length)                            //باتوجه به اینکه در طرف چه قراردادشته باشد
                    sw2 = string.Format("{0} ", sw2.TrimEnd());

                // The search is case-sensitive and ordinal, and runs on the hidden temp box, whose
                // text matches the main box after the RTF copy in DataSet.
                int iiw = richTextBox_Temp.Text.IndexOf(sw2, 0, StringComparison.Ordinal);      //بدست آوردن ایندکس عبارت
                if (iiw == -1)                                                                  //اگر ایندکسی یافت نشد
                    continue;                                                       //رفتن به بررسی عبارت بعدی

                // Keeps the smaller of the best index so far and this term's first hit.
                ii = ii > iiw ? iiw : ii;    //مقایسه جایگاه
            }

            // The offset was found in the hidden box but is applied to the visible box. This only
            // works because both boxes hold the same text.
            richTextBoxMain.Select(ii, 0);          //انتخاب عبارت جستجو شده
            richTextBoxMain.Focus();                //انتقال فوکس به آن
        }                                               //تنظیم جستجو در متن نمایاش داده شده

        //تنظیم رنگ حروف
        int SetColor(string str)
        {
            // Returns the hit count that DataSet writes into the counts label. A blank term scans
            // nothing and returns 0.
            if (str.Trim().Length == 0)
                return 0;

            // cnt counts hits. i is the search offset, which becomes -1 when no hit is left.
            int cnt = 0;
            int i = 0;
            while (i < richTextBox_Temp.Text.Length)        //تا پایان متن
            {
                // Matches at index 0 are not counted. DataSet always starts the text with a single
                // space, so a real match never sits at index 0.
                i = richTextBox_Temp.Text.IndexOf(str, i, StringComparison.Ordinal);    //بررسی در کل متن
                if (i > 0)                                  //در صورت یافتن حروف
                {
                    ++cnt;                                  //افزایش شمارش یافت شده ها
                    // Colouring is done in the hidden box. DataSet copies that box to the visible
                    // one only after all terms are counted, so the colours carry over.
                    richTextBox_Temp.Select(i, str.Length);             //انتخاب حروف
                    richTextBox_Temp.SelectionColor = ColorApp.ClrWordA;  //تغییر رنگ حروف
                    richTextBox_Temp.SelectionBackColor = ColorApp.ClrBackGround;
                }
                else break;                                 //شکستن حلقه در صورت اتمام بررسی 

                // Searching resumes after the end of the hit, so hits never overlap. Searching
                // "aa" in "aaaa" counts 2, and in "aaa" it counts 1.
                i += str.Length;    //افزایش متن جستجو
            }

            return cnt;

        }

        #endregion //Color Word


        //دستور مربوط به قلم

        void SetFont()
        {
            // Both boxes get the same font from Settings. DataSet sets the hidden box's font again
            // just before its RTF copy.
            richTextBox_Temp.Font = richTextBoxMain.Font  = new Settings().Font;
        }

        /// <summary>
        /// MaxMinDate gives the year ranges from the startup folder. The minimum and maximum are
        /// set before any Value, because NumericUpDown rejects a Value outside its current range.
        /// </summary>
        void SetTarikhha()
        {
            MaxMinDate cls = new MaxMinDate(Application.StartupPath);
            // The lower and upper box of each pair share one range.
            txtBox_Sale_Imam_A.Minimum = txtBox_Sale_Imam_B.Minimum = cls.EmamMinSale;
            txtBox_Sale_Imam_A.Maximum = txtBox_Sale_Imam_B.Maximum = cls.EmamMaxSale;
            txtBox_Sale_Agha_A.Minimum = txtBox_Sale_Agha_B.Minimum = cls.AghaMinSale;
            txtBox_Sale_Agha_A.Maximum = txtBox_Sale_Agha_B.Maximum = cls.AghaMaxSale;

            // The four year boxes get their ranges from the data folder at run time, so their
            // designer maximum of zero only holds until this runs. Each upper box starts at its
            // range maximum, read from the lower box, which shares the same maximum.
            txtBox_Sale_Imam_A.Value = txtBox_Sale_Imam_A.Minimum;
            txtBox_Sale_Imam_B.Value = txtBox_Sale_Imam_A.Maximum;
            txtBox_Sale_Agha_A.Value = txtBox_Sale_Agha_A.Minimum;
            txtBox_Sale_Agha_B.Value = txtBox_Sale_Agha_A.Maximum;
        }

        /// <summary>
        /// Column 0 holds the record id, which every row handler reads from Cells[0]. Hiding it
        /// keeps it out of view without removing it.
        /// </summary>
        void SetDataTable()
        {
            // Assigning the data source raises DataSourceChanged, which loads row 0 or reports an
            // empty result.
            dataGridView.DataSource = _clsAlrovik.TitleAll();
            dataGridView.Columns[0].Visible = false;
        }

        //تازه سازی برنامه
        void DataSet()
        {
            // AutoSize stays on while the font is reduced, so the label's width reflects the text
            // at each size tried.
            labeltiter.AutoSize = true;
            // Formatting through "{0}" turns a null title into an empty string.
            labeltiter.Text = string.Format("{0}", _clsAlrovik.TitleAsli);

            float fontSizet = 14;
            // The size drops by 0.5 before each try, so the first size used is 13.5. The loop
            // stops at 9 at the latest, after at most 10 tries, or sooner once the auto-sized
            // label is narrower than the header image less 10 px.
            while (true)
            {
                labeltiter.Font = new Font("B Mitra", fontSizet -= 0.5F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, (byte)(178));
                if (fontSizet <= 9)
                    break;
                // The label fits once it is narrower than the header image less 10 px.
                // pictureBox17 is that header image.
                if (labeltiter.Size.Width < pictureBox17.Size.Width - 10)
                    break;
            }

            // AutoSize is turned off only after measuring, so the label can then be stretched to
            // the fixed header width and anchored.
            labeltiter.AutoSize = false;
            labeltiter.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // The height is fixed at 28 px after the font is chosen.
            labeltiter.Size = new Size(pictureBox17.Size.Width - 10, 28);


            // labelTarikh feeds the notepad header in Save_TextToNotpad, so it keeps the "تاریخ :
            // " prefix there too.
            labelTarikh.Text = string.Format("تاریخ : {0}", _clsAlrovik.Tarikh);
            labelJeld.Text = string.Format("جلد : {0} صفحه {1}", _clsAlrovik.Jeld, _clsAlrovik.Startpage);

            // The speaker text fills the top bar.
            labelBayanat.Text = _clsAlrovik.Goyande;

            #region تنظیم تیتر های فرعی

            // The text starts with one space, so no heading or hit ever begins at offset 0.
            // SetColor depends on this.
            List<int> iic = new List<int>();            //محل قرار گیری تیتر ها را ذخیره میکند
            //شروع متن
            richTextBox_Temp.Text = " ";

            // TitleFarei, Text, StartpageList, EndPageList and JeldSafheList are read with the
            // same index, so they must line up one to one. For example, the first section's
            // heading is recorded at offset 1, just after the leading space.
            for (int i = 0; i < _clsAlrovik.TitleFarei.Count; i++)
            {
                // The offset is recorded before the section is appended, so it points at the first
                // character of that section's heading.
                iic.Add(richTextBox_Temp.Text.Length);

                // The &*& and &+& markers wrap a page-number run. A newline goes before &*& and
                // after &+&, and doubled newlines are then folded into one.
                richTextBox_Temp.Text += string.Format(
                    "{0}{1}{2}{1}{1}",
                    _clsAlrovik.TitleFarei[i], Environment.NewLine, _clsAlrovik.Text[i]).
                    Replace("&*&", string.Format("{0}&*&", Environment.NewLine)).
                    Replace("&+&", string.Format("&+&{0}", Environment.NewLine)).
                    Replace(string.Format("{0}{0}", Environment.NewLine), string.Format("{0}", Environment.NewLine));

                //تنظیم شماره صفحه
                if (i + 1 >= _clsAlrovik.TitleFarei.Count) continue;

                // A page line between sections is added only when the next section starts on a
                // later page than this one ends. The last section never gets one.
                if (_clsAlrovik.EndPageList[i] < _clsAlrovik.StartpageList[i + 1])
                    richTextBox_Temp.Text += string.Format("&*& {0} &+&{1}", _clsAlrovik.JeldSafheList[i + 1], Environment.NewLine);

            }

            // The base colours are set before any selection is coloured, so text outside headings,
            // page runs and hits keeps ClrText.
            richTextBox_Temp.ForeColor = ColorApp.ClrText;
            richTextBox_Temp.BackColor = ColorApp.ClrBackGround;
            //محل قرار گیری شماره صفحات پراکنده
            List<int> iiaList = new List<int>();
            List<int> iiuList = new List<int>();

            // Offsets are taken while the markers are still in the text. Each three-character
            // marker is later replaced by three spaces, so these offsets stay valid after the
            // replacement.
            int iia = richTextBox_Temp.Text.IndexOf("&*&", StringComparison.Ordinal);
            int iiu = richTextBox_Temp.Text.IndexOf("&+&", StringComparison.Ordinal);

            // Markers are paired in order. Collection stops at the first opener with no closer
            // after it.
            while (iia > -1 && iiu > -1 && iiu > iia)
            {
                // Each opener and its closer go into the two lists at the same index.
                iiaList.Add(iia);
                iiuList.Add(iiu);

                // Each search restarts one character past the last hit, so the next marker pair is
                // found.
                iia = richTextBox_Temp.Text.IndexOf("&*&", iia + 1, StringComparison.Ordinal);
                iiu = richTextBox_Temp.Text.IndexOf("&+&", iiu + 1, StringComparison.Ordinal);
            }

            //حذف کاراکتر های اختصاصی

            richTextBox_Temp.Text = richTextBox_Temp.Text.Replace("&*&", "   ").Replace("&+&", "   ");

            //تنظیم متن عنوان های فرعی
            for (int i = 0; i < iic.Count; i++)
            {
                // Each heading is selected by its recorded offset and its own length.
                richTextBox_Temp.Select(iic[i], _clsAlrovik.TitleFarei[i].Length);
                richTextBox_Temp.SelectionColor = ColorApp.ClrHader;    //رنگ هدر
                richTextBox_Temp.SelectionBackColor = ColorApp.ClrBackGround;

                // Headings are right-aligned, and page-number runs further down are centred.
                richTextBox_Temp.SelectionAlignment = HorizontalAlignment.Right;
            }

            //تنظیم متن شماره صفحه های پراکنده
            for (int i = 0; i < iiaList.Count; i++)
            {
                // The selection runs from the opener up to one character before the closer, which
                // colours the page-number run without its trailing marker.
                richTextBox_Temp.Select(iiaList[i], iiuList[i] - iiaList[i] - 1);
                // The page-number run gets its own colour on the common background.
                richTextBox_Temp.SelectionColor = ColorApp.ClrPageNumber;       //رنگ شماره صفحه
                richTextBox_Temp.SelectionBackColor = ColorApp.ClrBackGround;

                richTextBox_Temp.SelectionAlignment = HorizontalAlignment.Center;
            }

            #endregion //تنظیم تیتر های فرعی

            // Hit counts are only built when a search phrase is present.
            if (textBoxW.Text.Trim().Length != 0)   //اگر جستجویی صورت گرفته باشد
            {
                // The label is rebuilt from empty on every load, so counts from the previous
                // record never remain.
                label_CuntWordIN.Text = string.Empty;
                // The terms here are split and padded the same way as in SelectWord. Each term's
                // hit count goes into the label as "term(count)، ".
                foreach (var t in textBoxW.Text.Replace('%', '+').Replace('&', '+').Replace('*', '+').Replace('|', '+').Split('+'))
                {
                    var sw = t;      //کلمه برای تغییر 
                    var sw2 = sw;    //کلمه برای جستجو

                    if (sw.Trim().Length == 0)                  //اگر طول عبارت غیر موجود باشد
                        continue;                   //رفتن به کنترل هر یک از عبارت ها 

                    if (sw2.TrimStart().Length < sw2.Length)    //باتوجه به اینکه در طرف چه قراردادشته باشد
                        sw2 = string.Format(" {0}", sw2.TrimStart());

                    if (sw2.TrimEnd().Length < sw2.Length)      //باتوجه به اینکه در طرف چه قراردادشته باشد
                        sw2 = string.Format("{0} ", sw2.TrimEnd());

                    // The trimmed term is shown, and the padded term is counted. For example, "ab
                    // + cd" splits into "ab " and " cd", which are counted with their spaces, and
                    // the label reads "ab(3)، cd(1)، ".
                    label_CuntWordIN.Text += string.Format("{0}({1})، ",
                        sw.Trim(), SetColor(sw2));
                }
            }

            // The strip is shown unless the record has no audio entry. Its image shows whether the
            // audio file is present.
            butPalyerC.Visible = !_clsAlrovik.FileEmpty;
            butPalyerC.Image = _clsAlrovik.IsFile ? Resources.play_C : Resources.play_D;

            if (butPalyerC.Visible)
            {
                // The file is opened here only to read a position for the time label. Playback
                // itself starts in butPlay_Click.
                _clsPlayer.Open(_clsAlrovik.FileAddress);
                // The elapsed time is shown relative to the segment start and held at zero while
                // the position is before it. The total is the segment length, FileTimeEnd minus
                // FileTimeStart, in seconds.
                label_Time.Text = string.Format("{0} / {1}",
                    _clsPlayer.Position <= _clsAlrovik.FileTimeStart ? TimeSpan.FromSeconds(0) : TimeSpan.FromSeconds(_clsPlayer.Position - _clsAlrovik.FileTimeStart),
                    TimeSpan.FromSeconds(_clsAlrovik.FileTimeEnd - _clsAlrovik.FileTimeStart));
            }
            else
            {
                // A record without audio shows no time.
                label_Time.Text = "";
            }


            // The hidden box's font is set again just before the copy, so the RTF carries the font
            // from Settings.
            richTextBox_Temp.Font = new Settings().Font;
            // All colouring is done on the hidden box, then copied in one step as RTF, so the
            // visible box is filled only once per record.
            RtfUnicode.Copy(richTextBox_Temp, richTextBoxMain);
            // This runs after the copy, because it moves the caret in the visible box.
            SelectWord(textBoxW.Text);
            Cursor = Cursors.Default;
        }

        //تنظیم جدول
        void DataSetTitleFarei(int titleid)
        {
            // This skips a reload when the same row is entered again. Callers set _indexRowEnter
            // to -1 first to force a reload.
            if (_indexRowEnter == titleid || titleid < 0)
                return;

            // The AppStarting cursor stays for the whole load and is reset at the end of this
            // method and by DataSet.
            Cursor = Cursors.AppStarting;

            // The id is stored before the load, so a failed load still counts as entered, and
            // entering it again is skipped.
            _indexRowEnter = titleid;

            // Playback of the previous record is stopped before _clsAlrovik is replaced, so the player
            // never runs past the segment bounds of another record.
            butStop_Click();

            // If the Fild constructor throws, _clsAlrovik keeps the previous record and DataSet
            // draws that record again.
            try
            {
                _clsAlrovik = new Fild(Application.StartupPath, titleid);
            }
            catch
            {
                Application.DoEvents();
            }

            // DataSet runs even when the load failed.
            DataSet();
            Cursor = Cursors.Default;
        }

        //تنظیم جدول
        void DataSetTitleAsli(string titleasli)
        {
            // Loads by main title with id 0 and does not change _indexRowEnter.
            Cursor = Cursors.AppStarting;
            try
            {
                _clsAlrovik = new Fild(Application.StartupPath, 0, titleasli);
                // The caret is placed at the start first, and SelectWord in DataSet may then move
                // it to a hit.
                richTextBoxMain.Focus();
                richTextBoxMain.Select(0, 0);
            }
            catch
            {
                Application.DoEvents();
            }

            DataSet();
            // DataSet filled the counts label. It is cleared afterwards, so records opened from
            // the tree show no counts.
            label_CuntWordIN.Text = string.Empty;

            Cursor = Cursors.Default;
        }


        #region توسعه سازنده

        /// <summary>
        /// The form stays hidden while it is built, and the splash screen is redrawn instead.
        /// FormSearch_Load later closes the splash and shows the form.
        /// </summary>
        public FormSearch()
        {
            Hide();
            Program.SplashForm.Refresh();
            // The controls must exist before anything below reads or fills them.
            InitializeComponent();

            // The tree thread below reads _clsAlrovik, so it is set before the thread starts.
            _clsAlrovik = new Fild(Application.StartupPath, 0);
            // The tree is filled on a background thread while the rest of the constructor goes on.
            Thread t = new Thread(SetTree) { IsBackground = true };
            t.Start();

            // These fill the search box's list, the year boxes and the font on this thread: from
            // threads of their own they could clear a phrase already typed, or run after it.
            List_Read();
            SetTarikhha();
            SetFont();

            // Set before SetDataTable, because a loaded record's context menu can save to it.
            _addressNotPadFile = Application.StartupPath + @"\Data03.Dat";
            // The progress display and the player are created before SetDataTable. Binding raises
            // DataSourceChanged, which can reach StopProgress, or DataSetTitleFarei and
            // butStop_Click, which use the player.
            _progress = new ClsProgress();

            _clsPlayer = new Media();
            _playerPuse = _playerPlay = false;
            // Sets the smallest widths the two halves can be dragged to: 600 px for the text side
            // and 290 px for the fixed search panel.
            splitContainer1.Panel2MinSize = 290;
            splitContainer1.Panel1MinSize = 600;

            // With 0 here, the binding in SetDataTable loads row 0 unless its id is 0.
            _indexRowEnter = 0;

            _toolTip = new ToolTip();
            _toolTip.SetToolTip(butExit, "خروج از نرم افزار");
            _toolTip.SetToolTip(butMin, "کوچک کردن");
            _toolTip.SetToolTip(butNotPade, "دفترچه یادداشت");
            _toolTip.SetToolTip(butGotoNetePad, "انتقال به یادداشت");
            _toolTip.SetToolTip(butShowAllText, "نمایش متن کامل سخنرانی");
            _toolTip.SetToolTip(butSearch, "جستجو");
            _toolTip.SetToolTip(butMax, "بزرگ کردن");
            _toolTip.SetToolTip(butAbout, "درباره");
            _toolTip.SetToolTip(butOption, "تنظیمات");
            _toolTip.SetToolTip(butInfo, "اطلاعات");
            _toolTip.SetToolTip(butCompare, "مقایسه");

            // This binding loads the first record once. FormSearch_Load loads it again after
            // resetting the guard.
            SetDataTable();
            // Messages are pumped until the tree thread finishes, so the form stays responsive. By
            // the time Abort runs, the thread has already ended.
            while (t.IsAlive)
                Application.DoEvents();
            Thread.Sleep(1);
            t.Abort();
            t.Join();
        }

        #endregion

        #region دستور اولیه و نهایی

        //دستور اولیه
        void FormSearch_Load(object sender, EventArgs e)
        {
            Hide();
            Program.SplashForm.Refresh();
            Cursor = Cursors.AppStarting;
            // This is set to -1 so that loading the first row is not skipped by the repeat guard,
            // which the constructor leaves at 0.
            _indexRowEnter = -1;
            // Cells[0] is the hidden id column. This line expects the grid to have at least one
            // row.
            DataSetTitleFarei(Convert.ToInt32(dataGridView.Rows[0].Cells[0].Value));
            // The splash closes only after the first record has been drawn.
            Program.SplashForm.Close();
            Show();
            // Mono binds the grid again when the window first shows, which brings the id column
            // back.
            dataGridView.Columns[0].Visible = false;
            // Focus goes to the search box, so typing can start at once.
            textBoxW.Select();
            Cursor = Cursors.Default;
        }

        //دستور نهایی
        void FormSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The grid is disposed before the settings are saved. CDA is set to "#", saved, and
            // then reloaded into the same instance.
            dataGridView.Dispose();
            Settings cls = new Settings {CDA = "#"};
            cls.Save();
            cls.Reload();
        }

        #endregion //دستور اولیه و نهایی

        #region دستور

        //انتخاب سطر جدول جستجو
        void dataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Entering another cell of the same row gives the same id, so DataSetTitleFarei
            // returns at its guard and nothing reloads.
            DataSetTitleFarei(Convert.ToInt32(dataGridView.Rows[e.RowIndex].Cells[0].Value));
        }
        
        //تغییر در اطلاعات سطر جدول جستجو
        void dataGridView_DataSourceChanged(object sender, EventArgs e)
        {
            // The text box is hidden while there are no rows, and the row count is shown beside
            // the grid.
            richTextBoxMain.Visible = dataGridView.RowCount > 0;
            labelNumberCounter.Text = string.Format("{0}", dataGridView.RowCount);

            // An empty result clears the header, stops the progress display, and returns focus to
            // the search box. Otherwise the first row is loaded.
            if (dataGridView.RowCount == 0)
            {
                labeltiter.Text = labelTarikh.Text = string.Empty;
                // The progress display is stopped before the modal message is opened.
                _progress.StopProgress();
                new FormMess("موردی یافت نشد", "پیام").ShowDialog();

                label_CuntWordIN.Text = string.Empty;
                textBoxW.Focus();
            }

            else DataSetTitleFarei(Convert.ToInt32(dataGridView.Rows[0].Cells[0].Value));
        }
        
        //کلیک دکمه جستحو
        void butSearch_Click(object sender, EventArgs e)
        {
            // Only an empty string is rejected here. Text that is only spaces still goes to the
            // search.
            if (textBoxW.Text.Length == 0)
            {
                new FormMess("لطفا یک عبارت برای جستجو وارد کنید", "خطا").ShowDialog();
                textBoxW.Focus();
                return;
            }

            // At least one of the two scopes must be checked.
            if (!checkBox_Emam1.Checked && !checkBox_Rahbari1.Checked)
            {
                new FormMess("لطفا دامنه جستجو را صحیح وارد انتخاب کنید", "خطا").ShowDialog();
                return;
            }

            // The progress display started here is stopped at the end of this handler, or earlier
            // in DataSourceChanged when nothing is found.
            _progress.StartProgress();
            Cursor = Cursors.AppStarting;

            // The phrase is saved to the history and the drop-down is refreshed before the search
            // runs.
            List_Refresh();

            // The reset forces DataSourceChanged to reload row 0 even if it has the same id as the
            // record now shown.
            _indexRowEnter = -1;
            // SearchPro receives the phrase, then the first year range with its checkbox, then the
            // second. The ranges are passed even when a box is unchecked. The assignment raises
            // DataSourceChanged before the next line runs.
            dataGridView.DataSource = _clsAlrovik.SearchPro(
                textBoxW.Text,

                txtBox_Sale_Imam_A.Value, txtBox_Sale_Imam_B.Value, checkBox_Emam1.Checked,
                txtBox_Sale_Agha_A.Value, txtBox_Sale_Agha_B.Value, checkBox_Rahbari1.Checked);
            // Mono makes the columns anew for each data source, which brings the id column back.
            dataGridView.Columns[0].Visible = false;

            // The count labels start hidden in the designer and are shown from the first search
            // on.
            label_CuntWordCH.Visible = label_CuntWordIN.Visible = true;
            Cursor = Cursors.Default;
            _progress.StopProgress();
        }
        
        //کلیک دکمه خروج
        void butExit_Click(object sender, EventArgs e)
        {
            try
            {
                // The player is stopped and closed before the application exits.
                PlayerCs(true,true);

                // The input language is set to English before the application exits.
                InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(new CultureInfo("en", false));
                Application.Exit();
                Application.ExitThread();
            }
            catch
            {
                // If anything above throws, only the message loop of this thread is ended.
                Application.ExitThread();
            }

        }
        
        //کلیک دکمه کوچک کردن پنجره
        void butMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        //کلیک بروی دکمه مربوط به دفترچه یادداشت
        void butNotPade_Click(object sender, EventArgs e)
        {
            // The player is stopped and closed before the notepad dialog opens.
            PlayerCs(true,true);
            using (FormNotPad frm = new FormNotPad())
            {
                frm.ShowDialog();
            }

        }
        
        //کلیک بروی دکمه گرفتن متن انتخابی به یادداشت
        void butGotoNetePad_Click(object sender, EventArgs e)
        {
            // Nothing happens without a selection. The context menu item that shares this handler
            // is disabled in that case as well.
            if (richTextBoxMain.SelectedText.Length == 0)
                return;

            // The record goes along with the selected text, so the note can carry the record's
            // details.
            FormNotPad.AppendToNotpad(_clsAlrovik, richTextBoxMain.SelectedText);
        }

        //نمایش متن کلی سخنرانی
        void butShowAllText_Click(object sender, EventArgs e)
        {
            PlayerCs(true, true);
            var sw = textBoxW.Text;
            // A phrase made only of spaces is passed as an empty string, so the full-text window
            // gets no search term.
            sw = sw.Trim() == "" ? string.Empty : sw;
            // The window is opened by the record's ParentId, not by this record's own id.
            using (FormShowText frm = new FormShowText(_clsAlrovik.ParentId, sw))
            {
                frm.ShowDialog();
            }
        }

        //نمایش اطلاعات مربوط به فایل
        void butInfo_Click(object sender, EventArgs e)
        {
            // The dialog receives the current record object itself.
            using (FormInfo frm = new FormInfo(_clsAlrovik))
            {
                frm.ShowDialog();
            }

        }

        //انتخاب نمایش در مورد برنامه
        void butAbout_Click(object sender, EventArgs e)
        {
            using (FormAbout frm = new FormAbout())
            {
                frm.ShowDialog();
            }
        }

        //انتخاب همه متن
        void toolStrip_SeletAll_Click(object sender, EventArgs e)
        {
            // Focus comes first, so the selection shows in the box.
            richTextBoxMain.Focus();
            richTextBoxMain.SelectAll();
        }

        //کپی متن انتخاب شده
        void toolStrip_Copy_Click(object sender, EventArgs e)
        {
            // This menu item is enabled only with a selection, because contextMenuStrip_Opening
            // sets it from SelectedText.Length.
            Clipboard.SetText(richTextBoxMain.SelectedText);
        }
        
        //انتقال متن به یادداشت
        void toolStrip_ToNotePad_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the file write and the start of notepad, and is reset even
            // after an error.
            Cursor = Cursors.WaitCursor;

            try
            {
                Save_TextToNotpad();
                // Quoted, so that Mono hands the path on with its backslashes.
                Process.Start("notepad.exe", "\"" + _addressNotPadFile + "\"");
            }
            catch
            {
                new FormMess("امکان اجرای این دستور نیست", "خطا").ShowDialog();
            }

            Cursor = Cursors.Default;
        }

        //دخیره کردن متن سخنرانی 
        void toolStrip_SaveBook_Click(object sender, EventArgs e)
        {
            // '/' is not allowed in file names, so the date's slashes become '-'. FilterIndex is
            // 1-based: 1 is text, 2 is RTF, 3 is HTML.
            SaveFileDialog save = new SaveFileDialog
            {
                FileName = _clsAlrovik.JeldSafhe + " - " + _clsAlrovik.Tarikh.Replace('/', '-'),
                Filter =
                    "Text File (*.txt)|*.txt|Word File (*.rft)|*.rtf|Html File (*.htm)|*.htm",
                FilterIndex = 1
            };


            if (save.ShowDialog() == DialogResult.Cancel)               //اگر نام فایل مورد نظر فال شده باشد
                return;

            // Filter 2 (rtf) saves the coloured box directly. The other filters are written by
            // _clsAlrovik.Save.
            if (save.FilterIndex == 2)
            {
                // RtfUnicode.Fix turns the visible box's content into the RTF string that is
                // written.
                File.WriteAllText(save.FileName, RtfUnicode.Fix(richTextBoxMain));
                // Success is reported only when the file then exists. Nothing is reported
                // otherwise.
                if (File.Exists(save.FileName))
                {
                    new FormMess("فایل با موفقیت ذخیره شد", "پیام", true).ShowDialog();
                }
                return;
            }

            // Save is called only for FilterIndex 1 or 3 and returns whether it succeeded.
            if (_clsAlrovik.Save(save.FileName,save.FilterIndex))
            {
                new FormMess("فایل با موفقیت ذخیره شد", "پیام", true).ShowDialog();
            }
            else
            {
                new FormMess("ذخیره سازی با شکست مواجه شد", "خطا").ShowDialog();
            }
        }

        //دخیره کردن فایل صوتی سخنرانی
        void toolStrip_SaveMp3_Click(object sender, EventArgs e)
        {
            // The default name is the speaker and the date with its slashes removed.
            using (SaveFileDialog save = new SaveFileDialog
                                             {
                                                 FileName =
                                                     string.Format("{0} - {1}", _clsAlrovik.Goyande,
                                                                   _clsAlrovik.Tarikh.Replace("/", "")),
                                                 Filter =
                                                     "Mp3 files (*.mp3)|*.mp3"
                                             })
            {
                if (save.ShowDialog() == DialogResult.Cancel)               //اگر نام فایل مورد نظر فال شده باشد
                    return;

                // SaveMp3 reports success as a bool, which picks the message.
                if (_clsAlrovik.SaveMp3(save.FileName))
                {
                    new FormMess("فایل با موفقیت ذخیره شد", "پیام", true).ShowDialog();
                }
                else
                {
                    new FormMess("ذخیره سازی با شکست مواجه شد", "خطا").ShowDialog();
                }
            }

        }

        //انتخاب نمایش تنظیمات
        void butOption_Click(object sender, EventArgs e)
        {
            using (FormOption frm = new FormOption())
            {
                // Cancel or any other result changes nothing.
                switch (frm.ShowDialog())
                {
                    // OK from the options dialog means only the font changed. Yes means the grid
                    // contents must be reloaded.
                    case DialogResult.OK:
                        //تنظیم قلم
                        SetFont();
                        // Under Mono a new font takes the text's colours, so the shown record is
                        // drawn again, its player stopped as when another record is shown.
                        butStop_Click();
                        DataSet();
                        break;

                    // Only the grid is rebound here. Binding raises DataSourceChanged, which loads
                    // row 0 again.
                    case DialogResult.Yes:
                        //جدول 
                        SetDataTable();
                        break;
                }
            }

        }
        
        //انتخاب نمایش فرم مقایسه
        void butCompare_Click(object sender, EventArgs e)
        {
            // The compare window receives the current window state.
            new FormCompare(WindowState).ShowDialog();
        }
        
        //کلیک دکمه بزرگ کردن پنجره
        void butMax_Click(object sender, EventArgs e)
        {
            // Toggles between normal and maximized. The icon swaps, and the tooltip is emptied
            // while maximized.
            if (WindowState == FormWindowState.Normal)
            {
                WindowState = FormWindowState.Maximized;
                butMax.Image = Resources.MI3;
                _toolTip.SetToolTip(butMax, "");
            }

            else
            {
                WindowState = FormWindowState.Normal;
                butMax.Image = Resources.M3;
                _toolTip.SetToolTip(butMax, "بزرگ کردن");
            }
        }

        //کلیک بر روی دکمه مرتب سازی
        void butOrderBy_Click(object sender, EventArgs e)
        {
            // Binding the sorted list raises DataSourceChanged, which loads row 0.
            dataGridView.DataSource = _clsAlrovik.TitleOrderByJeld();
        }
        
        //رویداد نمایش منو کانتکست
        void richTextBox1_MouseDown(object sender, MouseEventArgs e)
        {
            // The button is compared by its name, so only a press of the right button alone opens
            // the menu.
            if (e.Button.ToString() == "Right")
            {
                // The menu opens at the cursor's screen position.
                contextMenuStrip.Show(Cursor.Position.X, Cursor.Position.Y);
            }

        }

        //جستجو با انتر نیز صورت بگیرید
        void textBoxW_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the search box runs the same handler as the search button.
            if (e.KeyChar == '\r')
            {
                butSearch_Click(null, null);
            }
        }

        //تنظیم فعال یا غیرفعال بودن بازه جستجو
        void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Each checkbox enables its own pair of year boxes and their labels.
            label_J1.Enabled = label_J2.Enabled = txtBox_Sale_Imam_A.Enabled = txtBox_Sale_Imam_B.Enabled = checkBox_Emam1.Checked;
            label_S1.Enabled = label_S2.Enabled = txtBox_Sale_Agha_A.Enabled = txtBox_Sale_Agha_B.Enabled = checkBox_Rahbari1.Checked;
        }
        
        //تنظیم رویداد بازشدن کانتکس منو
        void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // Copy and the to-note item need a selection. Saving MP3 needs the audio file to be
            // present.
            toolStrip_Copy.Enabled = toolStrip_ToText.Enabled = richTextBoxMain.SelectedText.Length > 0;
            toolStrip_SaveMp3.Enabled = _clsAlrovik.IsFile;
        }

        //تنظیم ماوس بر روی کنترل پخش کننده تصاویر
        void butPalyerC_MouseMove(object sender, MouseEventArgs e)
        {
            // Without the audio file the strip shows the default cursor everywhere.
            if (!_clsAlrovik.IsFile)
            { butPalyerC.Cursor = Cursors.Default; return; }

            // These hot zones must match the click zones in butPalyerC_MouseClick, since they
            // select the Hand cursor for the same areas.
            if ((e.X >= 14 && e.X <= 40 && e.Y >= 8 && e.Y <= 35) || //کنترل پخش
                (e.Y >= 12 && e.Y <= 30 &&                              //کنترل های دیگر
                (e.X >= 44 && e.X <= 68 ||     //توقف
                e.X >= 77 && e.X <= 106 ||     //مکث
                e.X >= 128 && e.X <= 157 ||    //عقبگرد
                e.X >= 166 && e.X <= 197       //جلو
                )))
            {
                // For example, (20, 20) falls in the play zone and (50, 20) in the stop zone, so
                // both get the hand cursor.
                butPalyerC.Cursor = Cursors.Hand;
            }

            else
            {
                butPalyerC.Cursor = Cursors.Default;
            }
        }
        
        //کلیک بر روی کنترل پخش کننده تصاویر
        void butPalyerC_MouseClick(object sender, MouseEventArgs e)
        {
            // When the audio file is missing, any click opens the download dialog instead of the
            // player controls.
            if (!_clsAlrovik.IsFile)
                butDis_Click();

            else
            if (e.X >= 14 && e.X <= 40 && e.Y >= 8 && e.Y <= 35)
            {
                // The play zone is checked first and is taller than the other zones.
                butPlay_Click();
            }
            else
            if (e.Y >= 12 && e.Y <= 30)
            {
                // The remaining zones share the band Y 12 to 30 and are told apart by X alone.
                if (e.X >= 44 && e.X <= 68)
                {
                    butStop_Click();
                }
                else
                if (e.X >= 77 && e.X <= 106)
                {
                    butPause_Click();
                }
                else
                if (e.X >= 128 && e.X <= 157)
                {
                    butBack_Click();
                }
                else
                if (e.X >= 166 && e.X <= 197)
                {
                    butNext_Click();
                }
                else butDis_Click();
            }
            else
            butDis_Click();

        }

        //انتخاب نمایش پخش سخنرانی
        void butPlay_Click()
        {

            // The timer is turned on first, even when an early return follows.
            timerPlay.Enabled = true;                   //فعال کردن تایمر پخش فایل موسیقی

            // A click while paused only resumes playback. Position and file stay as they were.
            if (_playerPuse)                            //اگر حالت مکث فعال باشد
            {
                _playerPuse = _clsPlayer.Pause = false;
                return;
            }

            // A second play while playing changes nothing.
            if (_playerPlay)                            //اگر در حین پخش باشیم
                return;                                 //دستور پران کردن

            if (!_clsAlrovik.IsFile)                        //اگر فایل مورد نظر وجود نداشته باشد
            {
                new FormMess("فایل صوتی یافت نشد.", "خطا").ShowDialog();            //نمایش پیام
                return;                                 //خروج از دستور
            }

            // The file's size on disk is compared with the size stored for the record.
            FileInfo info = new FileInfo(_clsAlrovik.FileAddress); //اگر فایل مورد نظر وجود داشته باشد

            //مقایسه حجم فایل ذخیره شده در بانک
            if (info.Length.ToString().Substring(0, info.Length.ToString().Length - 3) !=
                (_clsAlrovik.FileSize / 1000).ToString())
            {
                new FormMess("خطا در اجرای فایل صوتی.", "خطا").ShowDialog();
                // On a mismatch the download dialog opens so the file can be fetched again.
                butDis_Click();
                return;
            }

            // Any earlier playback is stopped and the file closed before it is opened again.
            PlayerCs(true,true);

            _clsPlayer.Open(_clsAlrovik.FileAddress);           //آدرس فایل موسیقی جاری
            // Playback starts at the segment start, not at the beginning of the file.
            _clsPlayer.Position = _clsAlrovik.FileTimeStart;    //موفعیت اولیه فایل موسیقی
            _clsPlayer.Play();                              //پخش فایل موسیقی
            _playerPlay = true;                             //فعال کردن حالت پخش موسیقی
        }
        
        //انتخاب نمایش توقف سخنرانی
        void butStop_Click()
        {
            // The three flags are cleared together, so the next play starts the segment from its
            // start.
            timerPlay.Enabled = _playerPlay = _playerPuse = false;
            // The player is stopped but not closed, so the file stays open.
            PlayerCs(true, false);
        }

        //بستن و توقف پخش کننده
        void PlayerCs(bool stop, bool close)
        {
            // Stop is sent only when the stop argument is true.
            if (stop)               //اگر ایستادن پخش موسیقی فرمان داده شود
            {
                // Stop is sent when the status text reads "playing", or when the current file
                // exists on disk.
                if (_clsPlayer.Status().ToLower().Trim().Equals("playing"))         //اگر فال در حال پخش باشد
                {
                    _clsPlayer.Stop();
                }
                else if (File.Exists(_clsAlrovik.FileAddress))
                {
                    _clsPlayer.Stop();
                }
            }

            if (close)              //اگر بستن پخش موسیقی فرمان داده شود
            {
                // Closing is separate from stopping. Stop and the timer leave the file open, and
                // exit, notepad, full text and play close it.
                _clsPlayer.Close();
            }


        }
        
        //انتخاب نمایش مکث سخنرانی
        void butPause_Click()
        {
            // The timer is turned off, so the time label freezes while paused.
            timerPlay.Enabled = false;                  //غیره فعال کردن تایمر پخش فایل موسیقی
            // Pause toggles. The timer stays off until play, next or back turns it on again.
            _playerPuse = _clsPlayer.Pause = !_clsPlayer.Pause;       //فعال کردن حالت مکث در صورت عدم فعالسازی و برعکس
        }

        //تایمر پخش موسیقی
        void timerPlay_Tick(object sender, EventArgs e)
        {
            // The label is built the same way as in DataSet.
            label_Time.Text = string.Format("{0} / {1}",
                (_clsPlayer.Position <= _clsAlrovik.FileTimeStart ? TimeSpan.FromSeconds(0) : TimeSpan.FromSeconds(_clsPlayer.Position - _clsAlrovik.FileTimeStart)) 
                , TimeSpan.FromSeconds(_clsAlrovik.FileTimeEnd - _clsAlrovik.FileTimeStart));

            // When the position reaches the segment end, playback is stopped, but the file is not
            // closed, so play can restart the segment.
            if (!(_clsPlayer.Position >= _clsAlrovik.FileTimeEnd)) return;

            // The pause and play flags are cleared, so the next play starts the segment again from
            // FileTimeStart.
            _clsPlayer.Pause = _playerPlay = false;
            PlayerCs(true,false);
        }

        //انتخاب نمایش جلو بردن سخنرانی
        void butNext_Click()
        {
            // For example, with the end at 110, a position of 100 becomes 110 and a position of 80
            // becomes 95.
            timerPlay.Enabled = true;   //فعال کردن تایمر پخش فایل موسیقی
            // This jumps 15 seconds forward, held at the segment end. It only acts while playing.
            if (_playerPlay)
                _clsPlayer.Position = _clsAlrovik.FileTimeEnd > _clsPlayer.Position + 15 ? _clsPlayer.Position + 15 : _clsAlrovik.FileTimeEnd;
        }
        
        //انتخاب نمایش عقب بردن سخنرانی
        void butBack_Click()
        {
            // For example, with the start at 30, a position of 40 becomes 30 and a position of 60
            // becomes 45.
            timerPlay.Enabled = true;   //فعال کردن تایمر پخش فایل موسیقی
            // This jumps 15 seconds back, held at the segment start.
            if (_playerPlay)
                _clsPlayer.Position = _clsAlrovik.FileTimeStart < _clsPlayer.Position - 15 ? _clsPlayer.Position - 15 : _clsAlrovik.FileTimeStart;
        }
        
        //انتخاب گرفتن فایل موسیقی از دیسک
        void butDis_Click()
        {
            // The dialog gets the record id, the file name, the web address and the expected size.
            // Only a Yes result goes on.
            using (FormDVDInternet frm = new FormDVDInternet(_clsAlrovik.TextId, _clsAlrovik.FileName, _clsAlrovik.FileAddressWeb, _clsAlrovik.FileSize))
            {
                if (frm.ShowDialog() != DialogResult.Yes)
                    return;

                // The record is reloaded after the dialog so that FileAddress reflects the file
                // just obtained.
                _clsAlrovik = new Fild(Application.StartupPath, _clsAlrovik.TextId);
                // The strip stays visible only if the file now exists.
                butPalyerC.Visible = File.Exists(_clsAlrovik.FileAddress);
                if (!butPalyerC.Visible) return;
                _clsPlayer.Open(_clsAlrovik.FileAddress);
                butPalyerC.Image = Resources.play_C;
                // Playback starts at once, and goes through the size check in butPlay_Click.
                butPlay_Click();
            }

        }

        //انتخاب آیتم تیتر در نمایش درختی
        void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only third-level nodes load a record. The upper levels are group nodes only.
            if (e.Node.Level == 2)
            {
                // The node's Name is the key GetTitle2 gave it, and it is passed on as the main
                // title.
                DataSetTitleAsli(e.Node.Name);  //فراخوانی اطلاعات فرمت شده
            }

        }

        //ایجاد درختواره 
        void SetTree()
        {

            // Any failure while building leaves the tree as far as it got.
            try
            {
                // The tree is cleared first, so a rebuild never adds to old nodes.
                treeView1.Nodes.Clear();

                //انتخاب زیرگروه ها
                MaxMinIDTitel cls = new MaxMinIDTitel(Application.StartupPath);
                // Each entry's first element is the node key and its second the displayed text.
                // Key 1 gives the root nodes.
                foreach (var str in _clsAlrovik.GetTitle2(1))
                    treeView1.Nodes.Add(str[0], str[1]);

                for (int i = 0; i < treeView1.Nodes.Count; i++)
                {
                    foreach (var str in _clsAlrovik.GetTitle2(treeView1.Nodes[i].Name))
                    {
                        // Every child of the first root is added. Children of the second root are
                        // added only when their id lies in the MinId..MaxId range, and any further
                        // roots get no children.
                        if (i == 0 || (i == 1 && Convert.ToInt32(str[0]) >= cls.MinId && Convert.ToInt32(str[0]) <= cls.MaxId))
                        {
                            treeView1.Nodes[i].Nodes.Add(str[0], str[1]);
                        }
                    }

                    // Every second-level node gets its children, which makes up the third level
                    // that loads records.
                    for (int j = 0; j < treeView1.Nodes[i].Nodes.Count; j++)
                    {
                        foreach (var str in _clsAlrovik.GetTitle2(treeView1.Nodes[i].Nodes[j].Name))
                            treeView1.Nodes[i].Nodes[j].Nodes.Add(str[0], str[1]);
                    }

                }

            }
            catch
            {
                Application.DoEvents();
            }
        }

        #endregion

        #region فرم دیزاینر

        /// <summary>
        /// The designer's container for the timer and the context menu. Dispose releases it.
        /// </summary>
        IContainer components;

        private System.Windows.Forms.PictureBox butShowAllText;
        private System.Windows.Forms.PictureBox butNotPade;
        private System.Windows.Forms.PictureBox butGotoNetePad;
        /// <summary>
        /// Its Tick refreshes the time label and stops playback at the segment end. No Interval is
        /// set, so it keeps the WinForms default of 100 ms.
        /// </summary>
        private System.Windows.Forms.Timer timerPlay;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStrip_SeletAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStrip_Copy;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStrip_ToText;
        private System.Windows.Forms.ToolStripMenuItem toolStrip_ToNotePad;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStrip_SaveBook;
        private System.Windows.Forms.ToolStripMenuItem toolStrip_SaveMp3;
        private System.Windows.Forms.PictureBox pictureBox19;
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox5;
        /// <summary>
        /// Header image whose width sets the title label's fitting limit and its final width in
        /// DataSet.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.Panel panel_Search;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelNumberCounter;
        /// <summary>
        /// A combo box used as the search field. Its drop-down holds the saved phrases.
        /// </summary>
        private System.Windows.Forms.ComboBox textBoxW;
        private System.Windows.Forms.PictureBox butSearch;
        /// <summary>
        /// Column 0 of its data source holds the record id that the row handlers read.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.RichTextBox richTextBoxMain;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labeltiter;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label_CuntWordIN;
        private System.Windows.Forms.Label label_CuntWordCH;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.CheckBox checkBox_Emam1;
        private System.Windows.Forms.CheckBox checkBox_Rahbari1;
        private System.Windows.Forms.NumericUpDown txtBox_Sale_Imam_B;
        private System.Windows.Forms.NumericUpDown txtBox_Sale_Agha_B;
        private System.Windows.Forms.NumericUpDown txtBox_Sale_Agha_A;
        private System.Windows.Forms.NumericUpDown txtBox_Sale_Imam_A;
        private System.Windows.Forms.Label label_J2;
        private System.Windows.Forms.Label label_S1;
        private System.Windows.Forms.Label label_J1;
        private System.Windows.Forms.Label label_S2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox picbox_e;
        private System.Windows.Forms.PictureBox butExit;
        private System.Windows.Forms.PictureBox butMin;
        private System.Windows.Forms.Panel panel8;
        /// <summary>
        /// Hidden working copy where text is built and coloured before the RTF copy to
        /// richTextBoxMain.
        /// </summary>
        private System.Windows.Forms.RichTextBox richTextBox_Temp;
        private System.Windows.Forms.PictureBox butInfo;
        private System.Windows.Forms.PictureBox butOption;
        private System.Windows.Forms.PictureBox butAbout;
        /// <summary>
        /// A single image whose pixel zones act as play, stop, pause, back and forward, as mapped
        /// in the mouse handlers.
        /// </summary>
        private System.Windows.Forms.PictureBox butPalyerC;
        private System.Windows.Forms.Label labelBayanat;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label_Time;
        private System.Windows.Forms.Label labelTarikh;
        private System.Windows.Forms.Button butOrderBy;
        private System.Windows.Forms.PictureBox butMax;
        private System.Windows.Forms.PictureBox butCompare;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label labelJeld;

        /// <summary>
        /// Releases the designer container when disposing, and then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the controls, sets their layout and wires every event handler named above. It
        /// must run before any control is touched.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSearch));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.timerPlay = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStrip_SeletAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip_ToText = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip_ToNotePad = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip_SaveBook = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip_SaveMp3 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_Search = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.butOrderBy = new System.Windows.Forms.Button();
            this.label_S1 = new System.Windows.Forms.Label();
            this.label_J1 = new System.Windows.Forms.Label();
            this.checkBox_Rahbari1 = new System.Windows.Forms.CheckBox();
            this.txtBox_Sale_Imam_B = new System.Windows.Forms.NumericUpDown();
            this.butSearch = new System.Windows.Forms.PictureBox();
            this.txtBox_Sale_Agha_B = new System.Windows.Forms.NumericUpDown();
            this.picbox_e = new System.Windows.Forms.PictureBox();
            this.txtBox_Sale_Agha_A = new System.Windows.Forms.NumericUpDown();
            this.labelNumberCounter = new System.Windows.Forms.Label();
            this.txtBox_Sale_Imam_A = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label_J2 = new System.Windows.Forms.Label();
            this.textBoxW = new System.Windows.Forms.ComboBox();
            this.label_S2 = new System.Windows.Forms.Label();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.checkBox_Emam1 = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.panel8 = new System.Windows.Forms.Panel();
            this.butAbout = new System.Windows.Forms.PictureBox();
            this.butOption = new System.Windows.Forms.PictureBox();
            this.butMin = new System.Windows.Forms.PictureBox();
            this.butMax = new System.Windows.Forms.PictureBox();
            this.butExit = new System.Windows.Forms.PictureBox();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.richTextBoxMain = new System.Windows.Forms.RichTextBox();
            this.labeltiter = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.butInfo = new System.Windows.Forms.PictureBox();
            this.richTextBox_Temp = new System.Windows.Forms.RichTextBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label_CuntWordIN = new System.Windows.Forms.Label();
            this.label_CuntWordCH = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label_Time = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelJeld = new System.Windows.Forms.Label();
            this.labelTarikh = new System.Windows.Forms.Label();
            this.labelBayanat = new System.Windows.Forms.Label();
            this.butGotoNetePad = new System.Windows.Forms.PictureBox();
            this.butShowAllText = new System.Windows.Forms.PictureBox();
            this.butPalyerC = new System.Windows.Forms.PictureBox();
            this.butCompare = new System.Windows.Forms.PictureBox();
            this.butNotPade = new System.Windows.Forms.PictureBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.contextMenuStrip.SuspendLayout();
            this.panel_Search.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox_Sale_Imam_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox_Sale_Agha_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox_e)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox_Sale_Agha_A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox_Sale_Imam_A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.butAbout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butExit)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.butGotoNetePad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butShowAllText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butPalyerC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butCompare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butNotPade)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerPlay
            // 
            this.timerPlay.Tick += new System.EventHandler(this.timerPlay_Tick);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.AccessibleRole = System.Windows.Forms.AccessibleRole.Sound;
            this.contextMenuStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(145)))), ((int)(((byte)(110)))));
            this.contextMenuStrip.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStrip_SeletAll,
            this.toolStripSeparator1,
            this.toolStrip_Copy,
            this.toolStripSeparator3,
            this.toolStrip_ToText,
            this.toolStrip_ToNotePad,
            this.toolStripSeparator2,
            this.toolStrip_SaveBook,
            this.toolStrip_SaveMp3});
            this.contextMenuStrip.Name = "contextMenuStrip1";
            this.contextMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip.ShowImageMargin = false;
            this.contextMenuStrip.Size = new System.Drawing.Size(156, 190);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // toolStrip_SeletAll
            // 
            this.toolStrip_SeletAll.Name = "toolStrip_SeletAll";
            this.toolStrip_SeletAll.Size = new System.Drawing.Size(155, 28);
            this.toolStrip_SeletAll.Text = "انتخاب همه متن";
            this.toolStrip_SeletAll.Click += new System.EventHandler(this.toolStrip_SeletAll_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(152, 6);
            // 
            // toolStrip_Copy
            // 
            this.toolStrip_Copy.Name = "toolStrip_Copy";
            this.toolStrip_Copy.Size = new System.Drawing.Size(155, 28);
            this.toolStrip_Copy.Text = "کپی";
            this.toolStrip_Copy.Click += new System.EventHandler(this.toolStrip_Copy_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(152, 6);
            // 
            // toolStrip_ToText
            // 
            this.toolStrip_ToText.Name = "toolStrip_ToText";
            this.toolStrip_ToText.Size = new System.Drawing.Size(155, 28);
            this.toolStrip_ToText.Text = "انتقال به یادداشت";
            this.toolStrip_ToText.Click += new System.EventHandler(this.butGotoNetePad_Click);
            // 
            // toolStrip_ToNotePad
            // 
            this.toolStrip_ToNotePad.Name = "toolStrip_ToNotePad";
            this.toolStrip_ToNotePad.Size = new System.Drawing.Size(155, 28);
            this.toolStrip_ToNotePad.Text = "انتفال به NotePad";
            this.toolStrip_ToNotePad.Click += new System.EventHandler(this.toolStrip_ToNotePad_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(152, 6);
            // 
            // toolStrip_SaveBook
            // 
            this.toolStrip_SaveBook.Name = "toolStrip_SaveBook";
            this.toolStrip_SaveBook.Size = new System.Drawing.Size(155, 28);
            this.toolStrip_SaveBook.Text = "ذخیره متن";
            this.toolStrip_SaveBook.Click += new System.EventHandler(this.toolStrip_SaveBook_Click);
            // 
            // toolStrip_SaveMp3
            // 
            this.toolStrip_SaveMp3.Enabled = false;
            this.toolStrip_SaveMp3.Name = "toolStrip_SaveMp3";
            this.toolStrip_SaveMp3.Size = new System.Drawing.Size(155, 28);
            this.toolStrip_SaveMp3.Text = "ذخیره فایل صوتی";
            this.toolStrip_SaveMp3.Click += new System.EventHandler(this.toolStrip_SaveMp3_Click);
            // 
            // panel_Search
            // 
            this.panel_Search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(190)))), ((int)(((byte)(135)))));
            this.panel_Search.Controls.Add(this.panel3);
            this.panel_Search.Controls.Add(this.groupBox2);
            this.panel_Search.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Search.Location = new System.Drawing.Point(3, 3);
            this.panel_Search.Name = "panel_Search";
            this.panel_Search.Size = new System.Drawing.Size(312, 590);
            this.panel_Search.TabIndex = 8;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.butOrderBy);
            this.panel3.Controls.Add(this.label_S1);
            this.panel3.Controls.Add(this.label_J1);
            this.panel3.Controls.Add(this.checkBox_Rahbari1);
            this.panel3.Controls.Add(this.txtBox_Sale_Imam_B);
            this.panel3.Controls.Add(this.butSearch);
            this.panel3.Controls.Add(this.txtBox_Sale_Agha_B);
            this.panel3.Controls.Add(this.picbox_e);
            this.panel3.Controls.Add(this.txtBox_Sale_Agha_A);
            this.panel3.Controls.Add(this.labelNumberCounter);
            this.panel3.Controls.Add(this.txtBox_Sale_Imam_A);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.label_J2);
            this.panel3.Controls.Add(this.textBoxW);
            this.panel3.Controls.Add(this.label_S2);
            this.panel3.Controls.Add(this.pictureBox14);
            this.panel3.Controls.Add(this.checkBox_Emam1);
            this.panel3.Location = new System.Drawing.Point(5, 5);
            this.panel3.Name = "panel3";
            this.panel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel3.Size = new System.Drawing.Size(304, 162);
            this.panel3.TabIndex = 45;
            // 
            // butOrderBy
            // 
            this.butOrderBy.Location = new System.Drawing.Point(53, 112);
            this.butOrderBy.Name = "butOrderBy";
            this.butOrderBy.Size = new System.Drawing.Size(28, 28);
            this.butOrderBy.TabIndex = 57;
            this.butOrderBy.Text = "button1";
            this.butOrderBy.UseVisualStyleBackColor = true;
            this.butOrderBy.Visible = false;
            this.butOrderBy.Click += new System.EventHandler(this.butOrderBy_Click);
            // 
            // label_S1
            // 
            this.label_S1.AutoSize = true;
            this.label_S1.Location = new System.Drawing.Point(140, 80);
            this.label_S1.Name = "label_S1";
            this.label_S1.Size = new System.Drawing.Size(46, 23);
            this.label_S1.TabIndex = 54;
            this.label_S1.Text = "از سال:";
            // 
            // label_J1
            // 
            this.label_J1.AutoSize = true;
            this.label_J1.Location = new System.Drawing.Point(141, 46);
            this.label_J1.Name = "label_J1";
            this.label_J1.Size = new System.Drawing.Size(46, 23);
            this.label_J1.TabIndex = 56;
            this.label_J1.Text = "از سال:";
            // 
            // checkBox_Rahbari1
            // 
            this.checkBox_Rahbari1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_Rahbari1.AutoSize = true;
            this.checkBox_Rahbari1.Checked = true;
            this.checkBox_Rahbari1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Rahbari1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_Rahbari1.Location = new System.Drawing.Point(203, 79);
            this.checkBox_Rahbari1.Name = "checkBox_Rahbari1";
            this.checkBox_Rahbari1.Size = new System.Drawing.Size(92, 27);
            this.checkBox_Rahbari1.TabIndex = 14;
            this.checkBox_Rahbari1.Text = "بیانات رهبری";
            this.checkBox_Rahbari1.UseVisualStyleBackColor = true;
            this.checkBox_Rahbari1.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // txtBox_Sale_Imam_B
            // 
            this.txtBox_Sale_Imam_B.BackColor = System.Drawing.Color.White;
            this.txtBox_Sale_Imam_B.Location = new System.Drawing.Point(3, 42);
            this.txtBox_Sale_Imam_B.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBox_Sale_Imam_B.Name = "txtBox_Sale_Imam_B";
            this.txtBox_Sale_Imam_B.Size = new System.Drawing.Size(45, 30);
            this.txtBox_Sale_Imam_B.TabIndex = 13;
            this.txtBox_Sale_Imam_B.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBox_Sale_Imam_B.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // butSearch
            // 
            this.butSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butSearch.Image = ((System.Drawing.Image)(resources.GetObject("butSearch.Image")));
            this.butSearch.Location = new System.Drawing.Point(4, 112);
            this.butSearch.Name = "butSearch";
            this.butSearch.Size = new System.Drawing.Size(45, 45);
            this.butSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.butSearch.TabIndex = 3;
            this.butSearch.TabStop = false;
            this.butSearch.Click += new System.EventHandler(this.butSearch_Click);
            // 
            // txtBox_Sale_Agha_B
            // 
            this.txtBox_Sale_Agha_B.BackColor = System.Drawing.Color.White;
            this.txtBox_Sale_Agha_B.Location = new System.Drawing.Point(3, 76);
            this.txtBox_Sale_Agha_B.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBox_Sale_Agha_B.Name = "txtBox_Sale_Agha_B";
            this.txtBox_Sale_Agha_B.Size = new System.Drawing.Size(45, 30);
            this.txtBox_Sale_Agha_B.TabIndex = 16;
            this.txtBox_Sale_Agha_B.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBox_Sale_Agha_B.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // picbox_e
            // 
            this.picbox_e.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picbox_e.Image = global::Alrovik.Properties.Resources.Abarat;
            this.picbox_e.Location = new System.Drawing.Point(245, 7);
            this.picbox_e.Name = "picbox_e";
            this.picbox_e.Size = new System.Drawing.Size(51, 31);
            this.picbox_e.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picbox_e.TabIndex = 46;
            this.picbox_e.TabStop = false;
            // 
            // txtBox_Sale_Agha_A
            // 
            this.txtBox_Sale_Agha_A.BackColor = System.Drawing.Color.White;
            this.txtBox_Sale_Agha_A.Location = new System.Drawing.Point(96, 76);
            this.txtBox_Sale_Agha_A.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBox_Sale_Agha_A.Name = "txtBox_Sale_Agha_A";
            this.txtBox_Sale_Agha_A.Size = new System.Drawing.Size(45, 30);
            this.txtBox_Sale_Agha_A.TabIndex = 15;
            this.txtBox_Sale_Agha_A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBox_Sale_Agha_A.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // labelNumberCounter
            // 
            this.labelNumberCounter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNumberCounter.BackColor = System.Drawing.Color.Transparent;
            this.labelNumberCounter.ForeColor = System.Drawing.Color.DarkRed;
            this.labelNumberCounter.Location = new System.Drawing.Point(76, 123);
            this.labelNumberCounter.Name = "labelNumberCounter";
            this.labelNumberCounter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelNumberCounter.Size = new System.Drawing.Size(59, 24);
            this.labelNumberCounter.TabIndex = 0;
            this.labelNumberCounter.Text = "0";
            this.labelNumberCounter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBox_Sale_Imam_A
            // 
            this.txtBox_Sale_Imam_A.BackColor = System.Drawing.Color.White;
            this.txtBox_Sale_Imam_A.Location = new System.Drawing.Point(97, 42);
            this.txtBox_Sale_Imam_A.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBox_Sale_Imam_A.Name = "txtBox_Sale_Imam_A";
            this.txtBox_Sale_Imam_A.Size = new System.Drawing.Size(45, 30);
            this.txtBox_Sale_Imam_A.TabIndex = 12;
            this.txtBox_Sale_Imam_A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBox_Sale_Imam_A.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.DarkRed;
            this.label3.Location = new System.Drawing.Point(135, 123);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(121, 23);
            this.label3.TabIndex = 0;
            this.label3.Text = "تعداد موارد یافت شده:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_J2
            // 
            this.label_J2.AutoSize = true;
            this.label_J2.Location = new System.Drawing.Point(44, 46);
            this.label_J2.Name = "label_J2";
            this.label_J2.Size = new System.Drawing.Size(46, 23);
            this.label_J2.TabIndex = 55;
            this.label_J2.Text = "تا سال:";
            // 
            // textBoxW
            // 
            this.textBoxW.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxW.BackColor = System.Drawing.Color.White;
            this.textBoxW.FormattingEnabled = true;
            this.textBoxW.Location = new System.Drawing.Point(3, 7);
            this.textBoxW.Name = "textBoxW";
            this.textBoxW.Size = new System.Drawing.Size(239, 31);
            this.textBoxW.TabIndex = 10;
            this.textBoxW.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxW_KeyPress);
            // 
            // label_S2
            // 
            this.label_S2.AutoSize = true;
            this.label_S2.Location = new System.Drawing.Point(44, 80);
            this.label_S2.Name = "label_S2";
            this.label_S2.Size = new System.Drawing.Size(46, 23);
            this.label_S2.TabIndex = 42;
            this.label_S2.Text = "تا سال:";
            // 
            // pictureBox14
            // 
            this.pictureBox14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox14.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox14.Image = global::Alrovik.Properties.Resources.ZE;
            this.pictureBox14.Location = new System.Drawing.Point(236, 96);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(70, 68);
            this.pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox14.TabIndex = 4;
            this.pictureBox14.TabStop = false;
            // 
            // checkBox_Emam1
            // 
            this.checkBox_Emam1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_Emam1.AutoSize = true;
            this.checkBox_Emam1.Checked = true;
            this.checkBox_Emam1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Emam1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_Emam1.Location = new System.Drawing.Point(191, 45);
            this.checkBox_Emam1.Name = "checkBox_Emam1";
            this.checkBox_Emam1.Size = new System.Drawing.Size(104, 27);
            this.checkBox_Emam1.TabIndex = 11;
            this.checkBox_Emam1.Text = "امام خمینی (ره)";
            this.checkBox_Emam1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_Emam1.UseVisualStyleBackColor = true;
            this.checkBox_Emam1.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.dataGridView);
            this.groupBox2.Location = new System.Drawing.Point(5, 173);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(304, 414);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "نتایج جستجو";
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeColumns = false;
            this.dataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(210)))), ((int)(((byte)(145)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.dataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(190)))), ((int)(((byte)(135)))));
            this.dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.ColumnHeadersVisible = false;
            this.dataGridView.Cursor = System.Windows.Forms.Cursors.Hand;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(190)))), ((int)(((byte)(130)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView.GridColor = System.Drawing.Color.Maroon;
            this.dataGridView.Location = new System.Drawing.Point(3, 26);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            // Mono centres the B Mitra text a little above a 22-pixel row and draws none of row 0's: rows of 23 show it.
            this.dataGridView.RowTemplate.Height = 23;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(298, 385);
            this.dataGridView.TabIndex = 31;
            this.dataGridView.DataSourceChanged += new System.EventHandler(this.dataGridView_DataSourceChanged);
            this.dataGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellEnter);
            // 
            // panel8
            // 
            this.panel8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel8.BackgroundImage = global::Alrovik.Properties.Resources._1;
            this.panel8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel8.Controls.Add(this.butAbout);
            this.panel8.Controls.Add(this.butOption);
            this.panel8.Controls.Add(this.butMin);
            this.panel8.Controls.Add(this.butMax);
            this.panel8.Controls.Add(this.butExit);
            this.panel8.Location = new System.Drawing.Point(3, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(326, 35);
            this.panel8.TabIndex = 47;
            // 
            // butAbout
            // 
            this.butAbout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butAbout.BackColor = System.Drawing.Color.Transparent;
            this.butAbout.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butAbout.Image = global::Alrovik.Properties.Resources.Q;
            this.butAbout.Location = new System.Drawing.Point(182, 2);
            this.butAbout.Name = "butAbout";
            this.butAbout.Size = new System.Drawing.Size(30, 30);
            this.butAbout.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.butAbout.TabIndex = 46;
            this.butAbout.TabStop = false;
            this.butAbout.Click += new System.EventHandler(this.butAbout_Click);
            // 
            // butOption
            // 
            this.butOption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butOption.BackColor = System.Drawing.Color.Transparent;
            this.butOption.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butOption.Image = global::Alrovik.Properties.Resources.S;
            this.butOption.InitialImage = null;
            this.butOption.Location = new System.Drawing.Point(146, 2);
            this.butOption.Name = "butOption";
            this.butOption.Size = new System.Drawing.Size(30, 30);
            this.butOption.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.butOption.TabIndex = 42;
            this.butOption.TabStop = false;
            this.butOption.Click += new System.EventHandler(this.butOption_Click);
            // 
            // butMin
            // 
            this.butMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butMin.BackColor = System.Drawing.Color.Transparent;
            this.butMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butMin.Image = global::Alrovik.Properties.Resources.مینیمایز;
            this.butMin.Location = new System.Drawing.Point(218, 2);
            this.butMin.Name = "butMin";
            this.butMin.Size = new System.Drawing.Size(30, 30);
            this.butMin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.butMin.TabIndex = 46;
            this.butMin.TabStop = false;
            this.butMin.Click += new System.EventHandler(this.butMin_Click);
            // 
            // butMax
            // 
            this.butMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butMax.BackColor = System.Drawing.Color.Transparent;
            this.butMax.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butMax.Image = global::Alrovik.Properties.Resources.M3;
            this.butMax.Location = new System.Drawing.Point(254, 2);
            this.butMax.Name = "butMax";
            this.butMax.Size = new System.Drawing.Size(30, 30);
            this.butMax.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.butMax.TabIndex = 46;
            this.butMax.TabStop = false;
            this.butMax.Click += new System.EventHandler(this.butMax_Click);
            // 
            // butExit
            // 
            this.butExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butExit.BackColor = System.Drawing.Color.Transparent;
            this.butExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butExit.Image = global::Alrovik.Properties.Resources.بستن1;
            this.butExit.Location = new System.Drawing.Point(290, 2);
            this.butExit.Name = "butExit";
            this.butExit.Size = new System.Drawing.Size(30, 30);
            this.butExit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.butExit.TabIndex = 46;
            this.butExit.TabStop = false;
            this.butExit.Click += new System.EventHandler(this.butExit_Click);
            // 
            // treeView1
            // 
            this.treeView1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(190)))), ((int)(((byte)(135)))));
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(3, 3);
            this.treeView1.Name = "treeView1";
            this.treeView1.RightToLeftLayout = true;
            this.treeView1.Size = new System.Drawing.Size(312, 587);
            this.treeView1.TabIndex = 32;
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            // 
            // richTextBoxMain
            // 
            this.richTextBoxMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(190)))), ((int)(((byte)(135)))));
            this.richTextBoxMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxMain.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.richTextBoxMain.ForeColor = System.Drawing.SystemColors.WindowText;
            this.richTextBoxMain.Location = new System.Drawing.Point(17, 69);
            this.richTextBoxMain.Name = "richTextBoxMain";
            this.richTextBoxMain.ReadOnly = true;
            this.richTextBoxMain.Size = new System.Drawing.Size(653, 468);
            this.richTextBoxMain.TabIndex = 41;
            this.richTextBoxMain.Text = "";
            this.richTextBoxMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.richTextBox1_MouseDown);
            // 
            // labeltiter
            // 
            this.labeltiter.AutoSize = true;
            this.labeltiter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(149)))), ((int)(((byte)(108)))));
            this.labeltiter.Font = new System.Drawing.Font("B Mitra", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labeltiter.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labeltiter.Location = new System.Drawing.Point(90, 29);
            this.labeltiter.Name = "labeltiter";
            this.labeltiter.Size = new System.Drawing.Size(63, 24);
            this.labeltiter.TabIndex = 1;
            this.labeltiter.Text = "تیتر اصلی";
            this.labeltiter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.labeltiter);
            this.groupBox3.Controls.Add(this.pictureBox19);
            this.groupBox3.Controls.Add(this.pictureBox18);
            this.groupBox3.Controls.Add(this.pictureBox17);
            this.groupBox3.Controls.Add(this.butInfo);
            this.groupBox3.Controls.Add(this.richTextBox_Temp);
            this.groupBox3.Controls.Add(this.richTextBoxMain);
            this.groupBox3.Controls.Add(this.pictureBox3);
            this.groupBox3.Controls.Add(this.pictureBox1);
            this.groupBox3.Controls.Add(this.label_CuntWordIN);
            this.groupBox3.Controls.Add(this.label_CuntWordCH);
            this.groupBox3.Controls.Add(this.pictureBox4);
            this.groupBox3.Controls.Add(this.pictureBox2);
            this.groupBox3.Controls.Add(this.pictureBox8);
            this.groupBox3.Controls.Add(this.pictureBox7);
            this.groupBox3.Controls.Add(this.pictureBox6);
            this.groupBox3.Controls.Add(this.pictureBox5);
            this.groupBox3.Location = new System.Drawing.Point(3, 40);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox3.Size = new System.Drawing.Size(679, 577);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            // 
            // pictureBox19
            // 
            this.pictureBox19.Image = global::Alrovik.Properties.Resources.WheadL;
            this.pictureBox19.Location = new System.Drawing.Point(33, 15);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new System.Drawing.Size(51, 52);
            this.pictureBox19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox19.TabIndex = 6;
            this.pictureBox19.TabStop = false;
            // 
            // pictureBox18
            // 
            this.pictureBox18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox18.Image = global::Alrovik.Properties.Resources.WheadR;
            this.pictureBox18.Location = new System.Drawing.Point(597, 15);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(51, 52);
            this.pictureBox18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox18.TabIndex = 6;
            this.pictureBox18.TabStop = false;
            // 
            // pictureBox17
            // 
            this.pictureBox17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox17.Image = global::Alrovik.Properties.Resources.Hed;
            this.pictureBox17.InitialImage = null;
            this.pictureBox17.Location = new System.Drawing.Point(86, 20);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(510, 43);
            this.pictureBox17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox17.TabIndex = 5;
            this.pictureBox17.TabStop = false;
            // 
            // butInfo
            // 
            this.butInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butInfo.BackColor = System.Drawing.Color.Transparent;
            this.butInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butInfo.Image = global::Alrovik.Properties.Resources.i;
            this.butInfo.InitialImage = null;
            this.butInfo.Location = new System.Drawing.Point(37, 536);
            this.butInfo.Name = "butInfo";
            this.butInfo.Size = new System.Drawing.Size(30, 30);
            this.butInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.butInfo.TabIndex = 42;
            this.butInfo.TabStop = false;
            this.butInfo.Click += new System.EventHandler(this.butInfo_Click);
            // 
            // richTextBox_Temp
            // 
            this.richTextBox_Temp.Location = new System.Drawing.Point(17, 136);
            this.richTextBox_Temp.Name = "richTextBox_Temp";
            this.richTextBox_Temp.Size = new System.Drawing.Size(48, 41);
            this.richTextBox_Temp.TabIndex = 44;
            this.richTextBox_Temp.Text = "";
            this.richTextBox_Temp.Visible = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::Alrovik.Properties.Resources.zbul;
            this.pictureBox3.Location = new System.Drawing.Point(-2, 3);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(75, 75);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 2;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::Alrovik.Properties.Resources.zbur;
            this.pictureBox1.Location = new System.Drawing.Point(606, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(75, 75);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // label_CuntWordIN
            // 
            // Left, not right: hidden until a search, Mono would leave it where the wider panel had it.
            this.label_CuntWordIN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_CuntWordIN.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_CuntWordIN.ForeColor = System.Drawing.Color.DarkRed;
            this.label_CuntWordIN.Location = new System.Drawing.Point(70, 545);
            this.label_CuntWordIN.Name = "label_CuntWordIN";
            this.label_CuntWordIN.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_CuntWordIN.Size = new System.Drawing.Size(455, 23);
            this.label_CuntWordIN.TabIndex = 0;
            this.label_CuntWordIN.Text = "0";
            this.label_CuntWordIN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_CuntWordIN.Visible = false;
            // 
            // label_CuntWordCH
            // 
            // Left, not right: hidden until a search, Mono would leave it where the wider panel had it.
            this.label_CuntWordCH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_CuntWordCH.AutoSize = true;
            this.label_CuntWordCH.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_CuntWordCH.ForeColor = System.Drawing.Color.DarkRed;
            this.label_CuntWordCH.Location = new System.Drawing.Point(522, 544);
            this.label_CuntWordCH.Name = "label_CuntWordCH";
            this.label_CuntWordCH.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_CuntWordCH.Size = new System.Drawing.Size(127, 24);
            this.label_CuntWordCH.TabIndex = 0;
            this.label_CuntWordCH.Text = "تعداد کلمات یافت شده:";
            this.label_CuntWordCH.Visible = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox4.Image = global::Alrovik.Properties.Resources.zbdl;
            this.pictureBox4.Location = new System.Drawing.Point(-2, 504);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(75, 75);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 2;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Image = global::Alrovik.Properties.Resources.zbdr;
            this.pictureBox2.Location = new System.Drawing.Point(606, 504);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(75, 75);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox8.Image = global::Alrovik.Properties.Resources.zblo;
            this.pictureBox8.Location = new System.Drawing.Point(37, 572);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(593, 5);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox8.TabIndex = 4;
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox7.Image = global::Alrovik.Properties.Resources.zblo;
            this.pictureBox7.Location = new System.Drawing.Point(29, 5);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(593, 5);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 4;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox6.Image = global::Alrovik.Properties.Resources.zbla;
            this.pictureBox6.Location = new System.Drawing.Point(674, 59);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(5, 494);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 3;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox5.Image = global::Alrovik.Properties.Resources.zbla;
            this.pictureBox5.Location = new System.Drawing.Point(0, 59);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(5, 494);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 3;
            this.pictureBox5.TabStop = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(190)))), ((int)(((byte)(135)))));
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox3);
            this.splitContainer1.Panel1.Controls.Add(this.label_Time);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Controls.Add(this.butGotoNetePad);
            this.splitContainer1.Panel1.Controls.Add(this.butShowAllText);
            this.splitContainer1.Panel1.Controls.Add(this.butPalyerC);
            this.splitContainer1.Panel1.Controls.Add(this.butCompare);
            this.splitContainer1.Panel1.Controls.Add(this.butNotPade);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Panel2.Controls.Add(this.panel8);
            this.splitContainer1.Size = new System.Drawing.Size(1024, 680);
            this.splitContainer1.SplitterDistance = 685;
            this.splitContainer1.TabIndex = 0;
            // 
            // label_Time
            // 
            this.label_Time.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Time.AutoSize = true;
            this.label_Time.Location = new System.Drawing.Point(503, 663);
            this.label_Time.Name = "label_Time";
            this.label_Time.Size = new System.Drawing.Size(125, 16);
            this.label_Time.TabIndex = 47;
            this.label_Time.Text = "00:00:00 / 00:00:00";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = global::Alrovik.Properties.Resources._1;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.labelJeld);
            this.panel1.Controls.Add(this.labelTarikh);
            this.panel1.Controls.Add(this.labelBayanat);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(679, 35);
            this.panel1.TabIndex = 45;
            // 
            // labelJeld
            // 
            this.labelJeld.BackColor = System.Drawing.Color.Transparent;
            this.labelJeld.Font = new System.Drawing.Font("B Mitra", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelJeld.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelJeld.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelJeld.Location = new System.Drawing.Point(155, 5);
            this.labelJeld.Name = "labelJeld";
            this.labelJeld.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelJeld.Size = new System.Drawing.Size(145, 27);
            this.labelJeld.TabIndex = 1;
            this.labelJeld.Text = "جلد 000 صفحه 000";
            this.labelJeld.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelJeld.Visible = false;
            // 
            // labelTarikh
            // 
            this.labelTarikh.BackColor = System.Drawing.Color.Transparent;
            this.labelTarikh.Font = new System.Drawing.Font("B Mitra", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelTarikh.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelTarikh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTarikh.Location = new System.Drawing.Point(4, 4);
            this.labelTarikh.Name = "labelTarikh";
            this.labelTarikh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelTarikh.Size = new System.Drawing.Size(145, 27);
            this.labelTarikh.TabIndex = 1;
            this.labelTarikh.Text = "تاریخ : 1300/00/00";
            this.labelTarikh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelBayanat
            // 
            this.labelBayanat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBayanat.BackColor = System.Drawing.Color.Transparent;
            this.labelBayanat.Font = new System.Drawing.Font("B Mitra", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelBayanat.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelBayanat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelBayanat.Location = new System.Drawing.Point(209, 4);
            this.labelBayanat.Name = "labelBayanat";
            this.labelBayanat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelBayanat.Size = new System.Drawing.Size(465, 27);
            this.labelBayanat.TabIndex = 1;
            this.labelBayanat.Text = "بیانات : ........";
            this.labelBayanat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // butGotoNetePad
            // 
            this.butGotoNetePad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butGotoNetePad.BackColor = System.Drawing.Color.Transparent;
            this.butGotoNetePad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butGotoNetePad.Image = ((System.Drawing.Image)(resources.GetObject("butGotoNetePad.Image")));
            this.butGotoNetePad.InitialImage = null;
            this.butGotoNetePad.Location = new System.Drawing.Point(65, 623);
            this.butGotoNetePad.Name = "butGotoNetePad";
            this.butGotoNetePad.Size = new System.Drawing.Size(50, 50);
            this.butGotoNetePad.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.butGotoNetePad.TabIndex = 42;
            this.butGotoNetePad.TabStop = false;
            this.butGotoNetePad.Click += new System.EventHandler(this.butGotoNetePad_Click);
            // 
            // butShowAllText
            // 
            this.butShowAllText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butShowAllText.BackColor = System.Drawing.Color.Transparent;
            this.butShowAllText.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butShowAllText.Image = global::Alrovik.Properties.Resources.متن_سخنرانی;
            this.butShowAllText.InitialImage = null;
            this.butShowAllText.Location = new System.Drawing.Point(9, 623);
            this.butShowAllText.Name = "butShowAllText";
            this.butShowAllText.Size = new System.Drawing.Size(50, 50);
            this.butShowAllText.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.butShowAllText.TabIndex = 42;
            this.butShowAllText.TabStop = false;
            this.butShowAllText.Click += new System.EventHandler(this.butShowAllText_Click);
            // 
            // butPalyerC
            // 
            // Left, not right: Mono lays out only visible controls, and the strip is hidden before
            // the panel takes its size, so a right anchor left it under the search panel.
            this.butPalyerC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butPalyerC.BackColor = System.Drawing.Color.Transparent;
            this.butPalyerC.Cursor = System.Windows.Forms.Cursors.Default;
            this.butPalyerC.Image = global::Alrovik.Properties.Resources.play_D;
            this.butPalyerC.InitialImage = null;
            this.butPalyerC.Location = new System.Drawing.Point(460, 618);
            this.butPalyerC.Name = "butPalyerC";
            this.butPalyerC.Size = new System.Drawing.Size(216, 45);
            this.butPalyerC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.butPalyerC.TabIndex = 42;
            this.butPalyerC.TabStop = false;
            this.butPalyerC.MouseClick += new System.Windows.Forms.MouseEventHandler(this.butPalyerC_MouseClick);
            this.butPalyerC.MouseMove += new System.Windows.Forms.MouseEventHandler(this.butPalyerC_MouseMove);
            // 
            // butCompare
            // 
            this.butCompare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butCompare.BackColor = System.Drawing.Color.Transparent;
            this.butCompare.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butCompare.Image = global::Alrovik.Properties.Resources.مقایسه;
            this.butCompare.InitialImage = null;
            this.butCompare.Location = new System.Drawing.Point(177, 623);
            this.butCompare.Name = "butCompare";
            this.butCompare.Size = new System.Drawing.Size(50, 50);
            this.butCompare.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.butCompare.TabIndex = 42;
            this.butCompare.TabStop = false;
            this.butCompare.Click += new System.EventHandler(this.butCompare_Click);
            // 
            // butNotPade
            // 
            this.butNotPade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butNotPade.BackColor = System.Drawing.Color.Transparent;
            this.butNotPade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butNotPade.Image = ((System.Drawing.Image)(resources.GetObject("butNotPade.Image")));
            this.butNotPade.InitialImage = null;
            this.butNotPade.Location = new System.Drawing.Point(121, 623);
            this.butNotPade.Name = "butNotPade";
            this.butNotPade.Size = new System.Drawing.Size(50, 50);
            this.butNotPade.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.butNotPade.TabIndex = 42;
            this.butNotPade.TabStop = false;
            this.butNotPade.Click += new System.EventHandler(this.butNotPade_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tabControl1.Location = new System.Drawing.Point(3, 44);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(326, 629);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 48;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel_Search);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(318, 596);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "جستجو";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.treeView1);
            this.tabPage2.Location = new System.Drawing.Point(4, 32);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(318, 593);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "نمایش";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // FormSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(1024, 680);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "به سوی نور ۵٫٠";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSearch_FormClosing);
            this.Load += new System.EventHandler(this.FormSearch_Load);
            this.contextMenuStrip.ResumeLayout(false);
            this.panel_Search.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox_Sale_Imam_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox_Sale_Agha_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox_e)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox_Sale_Agha_A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox_Sale_Imam_A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.butAbout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butExit)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.butGotoNetePad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butShowAllText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butPalyerC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butCompare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butNotPade)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion //فرم دیزاینر

    }

}
