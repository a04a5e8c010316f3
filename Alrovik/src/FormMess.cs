/*
 * Modal message box used by the other forms. The caption and text come from the caller, and ok
 * defaults to false, so callers get the error icon unless they pass true. TopMost keeps it above
 * other windows, and Enter closes it with OK.
 */
using System.Drawing;
using System.Windows.Forms;
using Alrovik.Properties;

namespace Alrovik
{
    /// <summary>
    /// Small modal message: the caption, the text, ico_ok when ok is true and ico_error otherwise,
    /// and one button that closes it.
    /// </summary>
    public class FormMess : Form
    {
        public FormMess(string text, string caption, bool ok = false)
        {
            InitializeComponent();
            Text = caption;
            labelText.Text = text;
            pictureIcon.Image = ok ? Resources.ico_ok : Resources.ico_error;
        }

        #region فرم دیزاینر

        private Label labelText;
        private PictureBox pictureIcon;
        private Button butOk;

        private void InitializeComponent()
        {
            labelText = new Label();
            pictureIcon = new PictureBox();
            butOk = new Button();
            ((System.ComponentModel.ISupportInitialize)(pictureIcon)).BeginInit();
            SuspendLayout();
            // 
            // pictureIcon
            // 
            pictureIcon.Location = new Point(306, 20);
            pictureIcon.Name = "pictureIcon";
            pictureIcon.Size = new Size(32, 32);
            pictureIcon.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // labelText
            // 
            labelText.Location = new Point(12, 20);
            labelText.Name = "labelText";
            labelText.Size = new Size(286, 60);
            labelText.TextAlign = ContentAlignment.MiddleRight;
            // 
            // butOk
            // 
            butOk.DialogResult = DialogResult.OK;
            butOk.Location = new Point(135, 90);
            butOk.Name = "butOk";
            butOk.Size = new Size(80, 28);
            butOk.Text = "تایید";
            // 
            // FormMess
            // 
            AcceptButton = butOk;
            BackColor = ColorApp.ClrBackGround;
            ClientSize = new Size(350, 130);
            Controls.Add(labelText);
            Controls.Add(pictureIcon);
            Controls.Add(butOk);
            Font = new Font("Tahoma", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormMess";
            RightToLeft = RightToLeft.Yes;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(pictureIcon)).EndInit();
            ResumeLayout(false);
        }

        #endregion //فرم دیزاینر
    }
}
