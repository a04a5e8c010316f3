namespace Alrovik
{
    class ClsProgress
    {

        private static System.Threading.Thread _th;
        private static volatile bool _running;

        /// <summary>
        /// The finaliser stops the shared window too, so a collected instance can close a window
        /// another instance opened.
        /// </summary>
        ~ClsProgress()
        {
            StopProgress();
        }

        public ClsProgress()
        {
            _th = new System.Threading.Thread(ShowProgressForm);
        }

        public void StartProgress()
        {
            // Threads created here are never named, so this always replaces the thread before
            // starting.
            if (_th.Name == null)
                _th = new System.Threading.Thread(ShowProgressForm);

            _running = true;
            _th.Start();
        }

        private static void ShowProgressForm()
        {
            // The window closes itself on its own thread once the flag is down: under Mono an
            // Abort of a thread that runs a window can leave the other windows hung.
            using (FormProgress form = new FormProgress())
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) => { if (!_running) form.Close(); };
                form.Shown += (sender, e) => timer.Start();
                form.ShowDialog();
            }
        }

        public void StopProgress()
        {
            _running = false;
        }

    }
}
