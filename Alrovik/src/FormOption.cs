/*
 * Lets the user change the display font or refresh the database, and reports through DialogResult
 * what the caller must do: OK after a font is saved to Settings, Yes after an update, and Cancel
 * when closed. Setting either result closes the modal dialog. A cancelled font choice or a failed
 * update leaves it open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ObveVik;
using Alrovik.Properties;

namespace Alrovik
{
    /// <summary>
    /// Options: the font (OK: saved, and the caller applies it) and the database update from the
    /// news service (Yes: the caller reloads the list). Closing otherwise gives Cancel.
    /// </summary>
    public class FormOption : Form
    {
        public FormOption()
        {
            InitializeComponent();
        }

        void butFont_Click(object sender, EventArgs e)
        {
            // The font dialog opens on the font already saved.
            using (FontDialog dialog = new FontDialog { Font = new Settings().Font })
            {
                // Cancelling the font dialog saves nothing and keeps this dialog open.
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                SaveFont(dialog.Font);
            }
        }

        void SaveFont(Font font)
        {
            Settings settings = new Settings { Font = font };
            settings.Save();
            DialogResult = DialogResult.OK;
        }

        void butUpdate_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                UpdateDb update = new UpdateDb(Application.StartupPath);
                // Both categories are updated in turn and the count of new texts is their sum, so
                // 3 and 2 report 5.
                int count = update.Update(UpdateDb.CategoryName.Bayanat) + update.Update(UpdateDb.CategoryName.Nameha);
                new FormMess(string.Format("{0} متن جدید به بانک اضافه شد", count), "پیام", true).ShowDialog();
                DialogResult = DialogResult.Yes;
            }
            catch
            {
                // On an exception no result is set, so the caller does not reload.
                new FormMess("ارتباط با سرویس خبر برقرار نشد", "خطا").ShowDialog();
            }
            // The catch swallows the exception, so this line runs on both paths.
            Cursor = Cursors.Default;
        }

        #region فرم دیزاینر

        private Button butFont;
        private Button butUpdate;
        private Button butClose;

        private void InitializeComponent()
        {
            butFont = new Button();
            butUpdate = new Button();
            butClose = new Button();
            SuspendLayout();
            // 
            // butFont
            // 
            butFont.Location = new Point(12, 12);
            butFont.Name = "butFont";
            butFont.Size = new Size(260, 32);
            butFont.Text = "تنظیم قلم";
            butFont.Click += new EventHandler(butFont_Click);
            // 
            // butUpdate
            // 
            butUpdate.Location = new Point(12, 52);
            butUpdate.Name = "butUpdate";
            butUpdate.Size = new Size(260, 32);
            butUpdate.Text = "به روز رسانی بانک اطلاعاتی";
            butUpdate.Click += new EventHandler(butUpdate_Click);
            // 
            // butClose
            // 
            butClose.DialogResult = DialogResult.Cancel;
            butClose.Location = new Point(102, 96);
            butClose.Name = "butClose";
            butClose.Size = new Size(80, 28);
            butClose.Text = "بستن";
            // 
            // FormOption
            // 
            BackColor = ColorApp.ClrBackGround;
            CancelButton = butClose;
            ClientSize = new Size(284, 136);
            Controls.Add(butFont);
            Controls.Add(butUpdate);
            Controls.Add(butClose);
            Font = new Font("Tahoma", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormOption";
            RightToLeft = RightToLeft.Yes;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تنظیمات";
            ResumeLayout(false);
        }

        #endregion //فرم دیزاینر
    }
}
