/*
 * Shows a fixed-size, right-to-left dialog whose centred label holds a heading, the version and
 * the subject, both read through Fild from the exe's folder. Esc or the button closes it.
 */
using System.Drawing;
using System.Windows.Forms;
using ObveVik;

namespace Alrovik
{
    /// <summary>
    /// The program's name with its version and subject.
    /// </summary>
    public class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();
            Fild fild = new Fild(Application.StartupPath);
            // {0} is "\n", so the label shows three lines: the heading, the version line and the
            // subject.
            labelAbout.Text = string.Format("به سوی نور{0}نسخه {1}{0}{2}", "\n", fild.Version, fild.Subject);
        }

        #region فرم دیزاینر

        private Label labelAbout;
        private Button butClose;

        private void InitializeComponent()
        {
            labelAbout = new Label();
            butClose = new Button();
            SuspendLayout();
            // 
            // labelAbout
            // 
            labelAbout.Location = new Point(12, 12);
            labelAbout.Name = "labelAbout";
            labelAbout.Size = new Size(300, 90);
            labelAbout.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // butClose
            // 
            butClose.DialogResult = DialogResult.Cancel;
            butClose.Location = new Point(122, 110);
            butClose.Name = "butClose";
            butClose.Size = new Size(80, 28);
            butClose.Text = "بستن";
            // 
            // FormAbout
            // 
            BackColor = ColorApp.ClrBackGround;
            CancelButton = butClose;
            ClientSize = new Size(324, 150);
            Controls.Add(labelAbout);
            Controls.Add(butClose);
            Font = new Font("Tahoma", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormAbout";
            RightToLeft = RightToLeft.Yes;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "درباره";
            ResumeLayout(false);
        }

        #endregion //فرم دیزاینر
    }
}
