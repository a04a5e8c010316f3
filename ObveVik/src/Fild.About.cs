namespace ObveVik
{
    /// <summary>
    /// Fixed labels of the program: its version and subject.
    /// </summary>
    public partial class Fild
    {
        public string Version
        {
            get { return "8.0"; }
        }
        
        public string Subject
        {
            get { return "خامنه ای ایرانی"; }
        }
    }
}
