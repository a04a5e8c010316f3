/*
 * Shows a 96-pixel, borderless, topmost window that holds only the centred loading animation. It
 * has no control to close it, so the code that shows it must close it.
 */
using System.Drawing;
using System.Windows.Forms;
using Alrovik.Properties;

namespace Alrovik
{
    /// <summary>
    /// Small borderless window with the loading image, shown by ClsProgress while a search runs.
    /// </summary>
    public class FormProgress : Form
    {
        public FormProgress()
        {
            InitializeComponent();
        }

        #region فرم دیزاینر

        private PictureBox pictureLoading;

        private void InitializeComponent()
        {
            pictureLoading = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(pictureLoading)).BeginInit();
            SuspendLayout();
            // 
            // pictureLoading
            // 
            pictureLoading.Dock = DockStyle.Fill;
            pictureLoading.Image = Resources.ajaxloading;
            pictureLoading.Name = "pictureLoading";
            pictureLoading.SizeMode = PictureBoxSizeMode.CenterImage;
            // 
            // FormProgress
            // 
            BackColor = ColorApp.ClrBackGround;
            ClientSize = new Size(96, 96);
            Controls.Add(pictureLoading);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FormProgress";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(pictureLoading)).EndInit();
            ResumeLayout(false);
        }

        #endregion //فرم دیزاینر
    }
}
