namespace ObveVik
{
    /// <summary>
    /// Turns the Arabic letters that the news service sends into the Persian ones the texts use.
    /// </summary>
    public class Replace
    {
        public string RepChar(string text)
        {
            // U+064A (Arabic yeh) becomes U+06CC and U+0643 (Arabic kaf) becomes U+06A9.
            return text.Replace('\u064A', '\u06CC').Replace('\u0643', '\u06A9');
        }
    }
}
