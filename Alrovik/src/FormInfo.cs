/*
 * Fills a read-only multiline box with one labelled line for each of the record's fields, joined
 * by newlines. The audio line is added only when FileEmpty is false. Esc or the button closes the
 * dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ObveVik;

namespace Alrovik
{
    /// <summary>
    /// The record's title, speaker, date, volume and pages, place, audience and occasion, and the
    /// audio file's name and size when it has one.
    /// </summary>
    public class FormInfo : Form
    {
        public FormInfo(Fild record)
        {
            InitializeComponent();
            string info = string.Join(Environment.NewLine, new[]
            {
                "عنوان : " + record.TitleAsli,
                "گوینده : " + record.Goyande,
                "تاریخ : " + record.Tarikh,
                "جلد و صفحه : " + record.JeldSafhe.Trim(),
                "مکان : " + record.Makan,
                "مخاطب : " + record.Mokhatab,
                "مناسبت : " + record.Monasebat
            });
            if (!record.FileEmpty)
                info += string.Format("{0}فایل صوتی : {1} ({2:N0} بایت)", Environment.NewLine, record.FileName, record.FileSize);
            textBoxInfo.Text = info;
        }

        #region فرم دیزاینر

        private TextBox textBoxInfo;
        private Button butClose;

        private void InitializeComponent()
        {
            textBoxInfo = new TextBox();
            butClose = new Button();
            SuspendLayout();
            // 
            // textBoxInfo
            // 
            textBoxInfo.BackColor = ColorApp.ClrBackGround;
            textBoxInfo.Location = new Point(12, 12);
            textBoxInfo.Multiline = true;
            textBoxInfo.Name = "textBoxInfo";
            textBoxInfo.ReadOnly = true;
            textBoxInfo.Size = new Size(420, 190);
            // 
            // butClose
            // 
            butClose.DialogResult = DialogResult.Cancel;
            butClose.Location = new Point(182, 212);
            butClose.Name = "butClose";
            butClose.Size = new Size(80, 28);
            butClose.Text = "بستن";
            // 
            // FormInfo
            // 
            BackColor = SystemColors.ActiveCaption;
            CancelButton = butClose;
            ClientSize = new Size(444, 252);
            Controls.Add(textBoxInfo);
            Controls.Add(butClose);
            Font = new Font("Tahoma", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormInfo";
            RightToLeft = RightToLeft.Yes;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "اطلاعات";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion //فرم دیزاینر
    }
}
