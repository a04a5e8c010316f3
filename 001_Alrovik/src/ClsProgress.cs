namespace Alrovik
{
    class ClsProgress
    {

        private static System.Threading.Thread _th;

        /// <summary>
        /// The finaliser aborts the shared thread too, so a collected instance can close a window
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

            _th.Start();
        }

        private static void ShowProgressForm()
        {
            new FormProgress().ShowDialog();
        }

        public void StopProgress()
        {
            // Ending the thread tears down the modal window it runs.
            _th.Abort();
        }

    }
}
