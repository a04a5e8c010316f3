/*
 * Entry point that lets only one copy run, makes sure the data folders and files exist, and stops
 * if Data07.Dat is missing. It switches input to Persian, shows the splash while the main search
 * form is built, then runs that form's message loop and switches input back to English afterwards.
 */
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
        /// <summary>
        /// Null until Main creates the splash; the reference is kept after the splash closes.
        /// </summary>
        public static FormSplash SplashForm = null ;

        [STAThread]
        static void Main()
        {
            bool isFirstCopy;
            // isFirstCopy is true only when this process created the named mutex. A second copy
            // shows the message and exits.
            using (Mutex mutex = new Mutex(true, " ", out isFirstCopy))
            using (FileStream copyLock = new FileStream(Path.Combine(Path.GetTempPath(), "Alrovik.lock"), FileMode.OpenOrCreate))
            {
                // Mono keeps a named mutex inside its own process: a lock on a file in the temp
                // folder tells a second copy there too.
                try { copyLock.Lock(0, 1); } catch (IOException) { isFirstCopy = false; }
                if (isFirstCopy)
                {
                    // File checks run before any form is built; on failure Main skips the UI but
                    // still resets the input language.
                    if (ScanFiles())
                    {
                        Application.EnableVisualStyles();                        
                        Application.SetCompatibleTextRenderingDefault(false);
                        InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(new CultureInfo("fa-ir", false));
                        SplashForm = new Alrovik.FormSplash();
                        SplashForm.Show();                        
                        // The main form is built while the splash is visible, so its setup time is
                        // hidden behind it; Refresh paints the splash before the one-second pause.
                        FormSearch mainForm = new FormSearch();
                        SplashForm.Refresh();
                        Thread.Sleep(1000);
                        SplashForm.Close();
                        // Blocks until the main form closes.
                        Application.Run(mainForm);
                    }
                    InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(new CultureInfo("en", false));
                    mutex.Close();
                }
                else
                {
                    using (FormMess fm = new FormMess("برنامه در حاله اجرا است !", "پیغام", true))
                        fm.ShowDialog();
                    Application.Exit();
                }
            }
        }
        static bool ScanFiles()
        {
            List<string> folders = new List<string> { string.Format(@"{0}\Data01", Application.StartupPath), string.Format(@"{0}\Data02", Application.StartupPath) };
            // CreateDirectory does nothing for a folder that already exists.
            foreach (string item in folders.Where(item => !File.Exists(item)))
                Directory.CreateDirectory(item);

            List<string> files = new List<string>
            {
                string.Format(@"{0}\Data00.Dat", Application.StartupPath),
                string.Format(@"{0}\Data01.Dat", Application.StartupPath),
				string.Format(@"{0}\Data02.Dat", Application.StartupPath),
                string.Format(@"{0}\Data03.Dat", Application.StartupPath),
                string.Format(@"{0}\Data04.Dat", Application.StartupPath),
                string.Format(@"{0}\Data05.Dat", Application.StartupPath),
                string.Format(@"{0}\Data06.Dat", Application.StartupPath)
            };
            foreach (string item in files.Where(item => !File.Exists(item)))
               File.Create(item).Dispose();
            string[] requirements = {"\\Data07.Dat"};
            // Data07.Dat is never created here: without it an error box is shown and startup
            // stops.
            if (!File.Exists(string.Format(@"{0}\{1}", Application.StartupPath, requirements[0])))
            {
                new Alrovik.FormMess(string.Format("فایل {0} یافت نشد.", requirements[0]), "خطا", false).ShowDialog();
                return false;
            }
            return true;
        }
    }
}
