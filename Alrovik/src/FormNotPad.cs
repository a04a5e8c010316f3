/*
 * Keeps the user's notes in one UTF-8 file in the exe's folder. The dialog loads the whole file
 * into a box in the saved font. Save writes the box back over the file, and Clear empties both.
 * AppendToNotpad is static, so other code can add an entry without the dialog; the entry shows the
 * next time the dialog loads.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ObveVik;

namespace Alrovik
{
    /// <summary>
    /// The notes, kept in UTF-8 in Data01.Dat beside the exe: shown for reading and editing, saved
    /// and cleared.
    /// </summary>
    public class FormNotPad : Form
    {
        static string AddressNotes
        {
            get { return string.Format(@"{0}\Data01.Dat", Application.StartupPath); }
        }

        public FormNotPad()
        {
            InitializeComponent();
            textBoxNotes.Font = new Properties.Settings().Font;
            // A missing file gives an empty box rather than an error.
            textBoxNotes.Text = File.Exists(AddressNotes) ? File.ReadAllText(AddressNotes, Encoding.UTF8) : string.Empty;
            // The caret goes to the end, after the last note.
            textBoxNotes.Select(textBoxNotes.TextLength, 0);
        }

        /// <summary>
        /// Appends the text under a header line with the record's title, date and volume and page.
        /// </summary>
        public static void AppendToNotpad(Fild record, string text)
        {
            // Each entry is a header line, then the text and a blank line. AppendAllText creates
            // the file when it does not exist.
            File.AppendAllText(AddressNotes, string.Format("*** {0} - {1} - {2}{3}{4}{3}{3}",
                record.TitleAsli, record.Tarikh, record.JeldSafhe.Trim(), Environment.NewLine, text), Encoding.UTF8);
        }

        void butSave_Click(object sender, EventArgs e)
        {
            try
            {
                File.WriteAllText(AddressNotes, textBoxNotes.Text, Encoding.UTF8);
                new FormMess("یادداشت ها ذخیره شد", "پیام", true).ShowDialog();
            }
            catch
            {
                new FormMess("ذخیره سازی با شکست مواجه شد", "خطا").ShowDialog();
            }
        }

        void butClear_Click(object sender, EventArgs e)
        {
            textBoxNotes.Clear();
            // The file is emptied at once, not on Save.
            File.WriteAllText(AddressNotes, string.Empty);
        }

        #region فرم دیزاینر

        private TextBox textBoxNotes;
        private Button butSave;
        private Button butClear;
        private Button butClose;

        private void InitializeComponent()
        {
            textBoxNotes = new TextBox();
            butSave = new Button();
            butClear = new Button();
            butClose = new Button();
            SuspendLayout();
            // 
            // textBoxNotes
            // 
            textBoxNotes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBoxNotes.BackColor = ColorApp.ClrBackGround;
            textBoxNotes.Location = new Point(12, 12);
            textBoxNotes.Multiline = true;
            textBoxNotes.Name = "textBoxNotes";
            textBoxNotes.ScrollBars = ScrollBars.Vertical;
            textBoxNotes.Size = new Size(560, 380);
            // 
            // butSave
            // 
            butSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            butSave.Location = new Point(472, 402);
            butSave.Name = "butSave";
            butSave.Size = new Size(100, 30);
            butSave.Text = "ذخیره";
            butSave.Click += new EventHandler(butSave_Click);
            // 
            // butClear
            // 
            butClear.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            butClear.Location = new Point(362, 402);
            butClear.Name = "butClear";
            butClear.Size = new Size(100, 30);
            butClear.Text = "پاک کردن";
            butClear.Click += new EventHandler(butClear_Click);
            // 
            // butClose
            // 
            butClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            butClose.DialogResult = DialogResult.Cancel;
            butClose.Location = new Point(12, 402);
            butClose.Name = "butClose";
            butClose.Size = new Size(100, 30);
            butClose.Text = "بستن";
            // 
            // FormNotPad
            // 
            BackColor = SystemColors.ActiveCaption;
            CancelButton = butClose;
            ClientSize = new Size(584, 442);
            Controls.Add(textBoxNotes);
            Controls.Add(butSave);
            Controls.Add(butClear);
            Controls.Add(butClose);
            Font = new Font("Tahoma", 9.75F);
            MinimizeBox = false;
            Name = "FormNotPad";
            RightToLeft = RightToLeft.Yes;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "دفترچه یادداشت";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion //فرم دیزاینر
    }
}
