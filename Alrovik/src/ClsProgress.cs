namespace Alrovik
{
    class ClsProgress
    {

        private FormProgress _form;

        /// <summary>
        /// The finaliser stops only this instance's own window.
        /// </summary>
        ~ClsProgress()
        {
            StopProgress();
        }

        public void StartProgress()
        {
            // The window is shown and painted on the caller's thread before the search runs: under
            // Mono, GDI+ fails when a window on another thread paints at the same time as the
            // caller's, and that failure ends the program.
            _form = new FormProgress();
            _form.Show();
            _form.Refresh();
        }

        public void StopProgress()
        {
            if (_form != null)
                _form.Close();
            _form = null;
        }

    }
}
