using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.IO;

namespace Alrovik
{
    static class Program
    {
        public static FormSplash SplashForm = null ;

        [STAThread]
        static void Main()
        {
            bool IsAppAlive;
            // IsAppAlive is true only when this process created the named mutex. A second copy
            // shows the message and exits.
            using (Mutex mtxUnicode = new Mutex(true, " ", out IsAppAlive))
            using (FileStream copyLock = new FileStream(Path.Combine(Path.GetTempPath(), "Alrovik.lock"), FileMode.OpenOrCreate))
            {
                // Mono keeps a named mutex inside its own process: a lock on a file in the temp
                // folder tells a second copy there too.
                try { copyLock.Lock(0, 1); } catch (IOException) { IsAppAlive = false; }
                if (IsAppAlive)
                {
                    // Runs before any UI, so a missing Data07.Dat stops startup after its error
                    // message.
                    if (ScanFiles())
                    {
                        Application.EnableVisualStyles();                        
                        Application.SetCompatibleTextRenderingDefault(false);
                        InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(new CultureInfo("fa-ir", false));
                        SplashForm = new Alrovik.FormSplash();
                        SplashForm.Show();                        
                        FormSearch MyForm = new FormSearch();
                        // No message loop is running yet, so the splash is repainted by hand after
                        // the slow form construction.
                        SplashForm.Refresh();
                        Thread.Sleep(1000);
                        SplashForm.Close();
                        Application.Run(MyForm);
                    }
                    // Restores English input once the main form has closed.
                    InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(new CultureInfo("en", false));
                    mtxUnicode.Close();
                }
                else
                {
                    using (FormMess fm = new FormMess("برنامه در حاله اجرا است !", "پیغام", true))
                        fm.ShowDialog();
                    Application.Exit();
                }
            }
        }
        /// <summary>
        /// Creates any missing folders and empty Data00–06 files. Returns false only when
        /// Data07.Dat is absent.
        /// </summary>
        static bool ScanFiles()
        {
            List<string> folders = new List<string> { string.Format(@"{0}\Data01", Application.StartupPath), string.Format(@"{0}\Data02", Application.StartupPath) };
            foreach (string item in folders.Where(item => !File.Exists(item)))
                Directory.CreateDirectory(item);

            List<string> SFput = new List<string>
            {
                string.Format(@"{0}\Data00.Dat", Application.StartupPath),
                string.Format(@"{0}\Data01.Dat", Application.StartupPath),
				string.Format(@"{0}\Data02.Dat", Application.StartupPath),
                string.Format(@"{0}\Data03.Dat", Application.StartupPath),
                string.Format(@"{0}\Data04.Dat", Application.StartupPath),
                string.Format(@"{0}\Data05.Dat", Application.StartupPath),
                string.Format(@"{0}\Data06.Dat", Application.StartupPath)
            };
            foreach (string item in SFput.Where(item => !File.Exists(item)))
               File.Create(item).Dispose();
            string[] Requrementes2 = {"\\Data07.Dat"};
            if (!File.Exists(string.Format(@"{0}\{1}", Application.StartupPath, Requrementes2[0])))
            {
                new Alrovik.FormMess(string.Format("فایل {0} یافت نشد.", Requrementes2[0]), "خطا", false).ShowDialog();
                return false;
            }
            return true;
        }
    }
}
