/*
 * Fetches one missing audio file into the sounds folder under the exe's folder, either by copying
 * it from the first drive that holds it or by downloading it. Both routes write to the same Target
 * path and create its folder first. Each sets DialogResult to Yes only after the file is written,
 * which closes the modal dialog. A failure shows a FormMess and leaves the dialog open for another
 * try, and the close button gives Cancel.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using ObveVik;

namespace Alrovik
{
    /// <summary>
    /// Gets a missing audio file into the sounds folder beside the exe, where
    /// Fild.RefreshAddressSound finds it: from a disc, or from the web site. Yes on success.
    /// </summary>
    public class FormDVDInternet : Form
    {
        readonly string _fileName;
        readonly string _fileAddressWeb;
        readonly int _fileSize;

        public FormDVDInternet(int textId, string fileName, string fileAddressWeb, int fileSize)
        {
            InitializeComponent();
            _fileName = fileName;
            _fileAddressWeb = fileAddressWeb;
            _fileSize = fileSize;
            // With an empty web address only the disc route is offered.
            butInternet.Enabled = fileAddressWeb.Length > 0;
        }

        /// <summary>
        /// The sounds folder name is joined to StartupPath and the file name with no separator
        /// added, so it has to carry its own backslashes; the disc search trims them off.
        /// </summary>
        string Target
        {
            get { return Application.StartupPath + Addresses.FolderNameSounds + _fileName; }
        }

        void butDisc_Click(object sender, EventArgs e)
        {
            // The drives are searched as RefreshAddressSound searches them, skipping those named A;
            // the path is combined, as Mono finds no file under "/\".
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                string path = Path.Combine(drive.Name, Addresses.FolderNameSounds.Trim('\\'), _fileName);
                // A drive name begins with its letter, as in "A:\", so only the first character
                // decides the skip.
                if (drive.Name.Substring(0, 1).ToUpper().Equals("A") || !File.Exists(path))
                    continue;
                try
                {
                    Directory.CreateDirectory(Application.StartupPath + Addresses.FolderNameSounds);
                    // An existing file of the same name is overwritten.
                    File.Copy(path, Target, true);
                    DialogResult = DialogResult.Yes;
                }
                catch
                {
                    // Whatever part of the copy was written is removed before the message is
                    // shown.
                    File.Delete(Target);
                    new FormMess("کپی فایل صوتی با شکست مواجه شد", "خطا").ShowDialog();
                }
                // The search ends at the first drive that has the file, whether or not its copy
                // worked.
                return;
            }
            new FormMess("فایل صوتی روی دیسک یافت نشد", "خطا").ShowDialog();
        }

        void butInternet_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // The whole file is held in memory and written only when its length is the one
                // the database gives, so a failed download leaves nothing behind.
                byte[] data;
                using (WebClient client = new WebClient())
                    data = client.DownloadData(_fileAddressWeb);
                // On a wrong length nothing is written, and the dialog stays open.
                if (data.Length != _fileSize)
                {
                    new FormMess("حجم فایل دریافت شده درست نیست", "خطا").ShowDialog();
                    return;
                }
                Directory.CreateDirectory(Application.StartupPath + Addresses.FolderNameSounds);
                File.WriteAllBytes(Target, data);
                DialogResult = DialogResult.Yes;
            }
            catch (Exception ex)
            {
                new FormMess("دریافت فایل صوتی با شکست مواجه شد" + Environment.NewLine + ex.Message, "خطا").ShowDialog();
            }
            finally
            {
                // The cursor is restored on success, on a size mismatch and after an exception.
                Cursor = Cursors.Default;
            }
        }

        #region فرم دیزاینر

        private Label labelMess;
        private Button butDisc;
        private Button butInternet;
        private Button butClose;

        private void InitializeComponent()
        {
            labelMess = new Label();
            butDisc = new Button();
            butInternet = new Button();
            butClose = new Button();
            SuspendLayout();
            // 
            // labelMess
            // 
            labelMess.Location = new Point(12, 12);
            labelMess.Name = "labelMess";
            labelMess.Size = new Size(340, 40);
            labelMess.Text = "فایل صوتی این سخنرانی موجود نیست. آن را از دیسک یا از اینترنت دریافت کنید.";
            // 
            // butDisc
            // 
            butDisc.Location = new Point(192, 60);
            butDisc.Name = "butDisc";
            butDisc.Size = new Size(160, 32);
            butDisc.Text = "از دیسک";
            butDisc.Click += new EventHandler(butDisc_Click);
            // 
            // butInternet
            // 
            butInternet.Location = new Point(12, 60);
            butInternet.Name = "butInternet";
            butInternet.Size = new Size(160, 32);
            butInternet.Text = "از اینترنت";
            butInternet.Click += new EventHandler(butInternet_Click);
            // 
            // butClose
            // 
            butClose.DialogResult = DialogResult.Cancel;
            butClose.Location = new Point(142, 102);
            butClose.Name = "butClose";
            butClose.Size = new Size(80, 28);
            butClose.Text = "انصراف";
            // 
            // FormDVDInternet
            // 
            BackColor = ColorApp.ClrBackGround;
            CancelButton = butClose;
            ClientSize = new Size(364, 142);
            Controls.Add(labelMess);
            Controls.Add(butDisc);
            Controls.Add(butInternet);
            Controls.Add(butClose);
            Font = new Font("Tahoma", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormDVDInternet";
            RightToLeft = RightToLeft.Yes;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "دریافت فایل صوتی";
            ResumeLayout(false);
        }

        #endregion //فرم دیزاینر
    }
}
