namespace ObveVik
{
    /// <summary>
    /// Holds application paths and fixed labels; the database path is built from the start folder
    /// given to the constructor.
    /// </summary>
    public  class Fild
    {
        public  string Connectionstring
        {
            get 
            { 
                // For example, a start folder of C:\App gives C:\App\BANK\Db11.mdb.
                return _appstart+@"\BANK\Db11.mdb"; 
            }
        }

        public string Version
        {
            get { return "8.0"; }
        }
        
        public string Subject
        {
            get { return "خامنه ای ایرانی"; }
        }

        public Fild(string appstart)
        {
            _appstart = appstart;
        }

        /// <summary>
        /// Static, so each new Fild replaces the start folder for every instance.
        /// </summary>
        private static string _appstart;
    }
}
