namespace ObveVik
{
    /// <summary>
    /// Element and attribute names used in the XML export; the reader has to use the same strings
    /// or fields will not match.
    /// </summary>
    public class NameFildXml
    {
        /// <summary>
        /// Gets the coding.
        /// </summary>
        /// <value>The coding.</value>
        public string Coding
        {
            // A fixed tag value, not derived from anything else in this class.
            get { return "BSB5"; }   
        }

        /// <summary>
        /// Gets the record.
        /// </summary>
        /// <value>The record.</value>
        public string Record
        {
            get { return "Record"; }
        }
        /// <summary>
        /// Gets the tarikhe.
        /// </summary>
        /// <value>The tarikhe.</value>
        public string Tarikhe
        {
            get { return "Tarikhe"; }
        }
        /// <summary>
        /// Gets the goyandeh.
        /// </summary>
        /// <value>The goyandeh.</value>
        public string Goyandeh
        {
            get { return "Goyandeh"; }
        }

        public string Text
        {
            get { return "Text"; }
        }

        public string Titre
        {
            get { return "Titre"; }
        }

        /// <summary>
        /// Gets the name of the file.
        /// </summary>
        /// <value>The name of the file.</value>
        public string FileName
        {
            get { return "FileName"; }
        }
        /// <summary>
        /// Gets the size.
        /// </summary>
        /// <value>The size.</value>
        public string FileSize
        {
            get { return "FileSize"; }
        }

        public string EndTime
        {
            get { return "EndTime"; }
        }

        public string StartTime
        {
            get { return "StartTime"; }
        }

        public string Makan
        {
            get { return "Makan"; }
        }
        public string Mokhatab
        {
            get { return "Mokhatab"; }
        }
        public string Monasebat
        {
            get { return "Monasebat"; }
        }



    }
}
