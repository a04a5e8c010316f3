/*
 * Loads one text record, or every text section under one parent title, from a Jet database through
 * OLE DB and exposes its metadata and formatted views: a date with slashes, a volume-and-page
 * reference, and subtitles with their last ten characters cut off. A Select call fills the private
 * fields and the read-only properties, and the export methods (GetText, SaveText, SaveHtml,
 * SaveMp3) then read from them, so a record must be loaded before they produce anything useful.
 * Every public query starts a worker thread and does not return until that thread has finished.
 * RefreshAddressSound reads and writes the static Addresses.DriveName, so where one instance found
 * the sound folder becomes the first place the next lookup tries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Text;
using System.Threading;

namespace ObveVik
{
    public partial class Fild
    {
        /// <summary>
        /// Base folder for the database file, the HTML template and one of the sound lookups; it is
        /// set once, after the first Clear call in the constructor.
        /// </summary>
        private readonly string _appStartupPath;

        /// <summary>
        /// Resets every field to its empty state when the garbage collector finalizes the instance.
        /// </summary>
        ~Fild()
        {
            Clear();
        }

        /// <summary>
        /// Date as a run of digits only, because the TarikhNoFormating setter strips separators
        /// before storing.
        /// </summary>
        private string _tarikh;
        /// <summary>
        /// Raw file name read from Tb_Files; FileName wraps it and FileAddressWeb drops its first
        /// character.
        /// </summary>
        private string _filename;

        #region properties

        /// <summary>
        /// Raw subtitle of each loaded Tb_txt row, filled in the same order as _text so that index
        /// i of both lists belongs to the same section.
        /// </summary>
        private List<string> _title = new List<string>();

        /// <summary>
        /// Body text of each loaded Tb_txt row, kept parallel to _title.
        /// </summary>
        private List<string> _text = new List<string>();

        #endregion

        /// <summary>
        /// Clear runs before the path is stored, so every property already holds its empty default
        /// when the other constructors start loading.
        /// </summary>
        public Fild(string strAppStartupPath)
        {
            Clear();
            _appStartupPath = strAppStartupPath;
        }

        /// <summary>
        /// Loads the single text with this id on a worker thread and returns only after that thread
        /// has ended, so the fields are already filled when the constructor returns.
        /// </summary>
        public Fild(string strAppStartupPath,int textid)
            : this(strAppStartupPath)
        {
            var thread = new Thread(() => Select(textid));
            thread.Start();
            while (thread.IsAlive) { }
            Thread.Sleep(1);
            thread.Abort();
            thread.Join();
        }

        /// <summary>
        /// Loads every text section under the parent title titleAsliId, in the same blocking way as
        /// the single-text constructor.
        /// </summary>
        public Fild(string strAppStartupPath, int textid, int titleAsliId)
            : this(strAppStartupPath)
        {
            var thread = new Thread(() => Select(titleAsliId, textid));
            thread.Start();
            while (thread.IsAlive) { }
            Thread.Sleep(1);
            thread.Abort();
            thread.Join();
        }

        /// <summary>
        /// Same as the integer overload, except that the parent id is converted from a string
        /// inside the worker thread.
        /// </summary>
        public Fild(string strAppStartupPath, int textid, string titleAsliId)
            : this(strAppStartupPath)
        {
            var thread = new Thread(() => Select(Convert.ToInt32(titleAsliId), textid));
            thread.Start();
            while (thread.IsAlive) { }
            Thread.Sleep(1);
            thread.Abort();
            thread.Join();
        }

        /// <summary>
        /// Resets all loaded state: strings to empty, the text and title lists and page lists to
        /// new empty lists, pages and Jeld to 0, ids to -1 and Active to false. Both Select
        /// overloads call it first, so a failed or empty query leaves no data from an earlier
        /// record.
        /// </summary>
        public void Clear()
        {
            Goyande = Monasebat = Mokhatab = Makan = TarikhNoFormating = string.Empty;

            _text = new List<string>();
            _title = new List<string>();
            StartpageList = new List<int>();
            EndPageList = new List<int>();
            TitleAsli = string.Empty;
            TitleFarei.Clear();
            EndPage = Startpage = Jeld = 0;
            TextId = ParentId = -1;
            Active = false;
        }

        /// <summary>
        /// Builds the Jet 4.0 OLE DB connection string for Data07.Dat in the startup folder; every
        /// query in the class opens a new connection with it.
        /// </summary>
        public string Connectionstring
        {
            get
            {
                return string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}\\Data07.Dat;{1}"
                    , _appStartupPath, "Jet OLEDB:Database Password=<db-password>");
            }
        }

        public bool Active { get; private set; }

        public int TextId { get; private set; }

        public int ParentId { get; private set; }

        /// <summary>
        /// Builds a new list on every read, so changes to the returned list never reach _title. A
        /// title longer than ten characters loses its last ten before trimming, e.g. a 15-character
        /// title keeps only its first 5; a shorter one is only trimmed.
        /// </summary>
        public List<string> TitleFarei
        {
            get
            {
                List<string> list = new List<string>();
                for (int i = 0; i < _title.Count; i++)
                {
                    // Titles of ten characters or fewer are kept whole, since cutting ten from
                    // them would leave nothing or a negative length.
                    list.Add(_title[i].Length > 10 ? _title[i].Substring(0, _title[i].Length - 10).Trim() : _title[i].Trim());
                }

                return list;
            }
        }

        public string TitleAsli { get; private set; }

        public List<string> Text
        {
            get
            {
                return _text;
            }
        }

        /// <summary>
        /// Holds the date as digits only; Tarikh depends on this form.
        /// </summary>
        public string TarikhNoFormating
        {
            get
            {
                return _tarikh;
            }
            set
            {
                // Removes slashes, backslashes, hyphens and spaces, so "1360/01/15" is stored as
                // "13600115".
                _tarikh = value.Replace("/", "").Replace("\\", "").Replace("-", "").Replace(" ", "");
            }
        }

        /// <summary>
        /// Turns the eight-digit form into year/month/day, e.g. "13600115" becomes "1360/01/15"; an
        /// empty date gives an empty string. The value needs at least eight characters, which the
        /// zero padding in Select provides.
        /// </summary>
        public string Tarikh
        {
            get
            {
                return TarikhNoFormating.Equals("") ? string.Empty : string.Format("{0}/{1}/{2}", TarikhNoFormating.Substring(0, 4), TarikhNoFormating.Substring(4, 2), TarikhNoFormating.Substring(6, 2));
            }
        }

        public string Goyande { get; private set; }

        public int Jeld { get; private set; }
        public int Startpage { get; private set; }
        public int EndPage { get; private set; }

        /// <summary>
        /// StartpageList and EndPageList receive one entry for each loaded section, in the same row
        /// order as _text.
        /// </summary>
        public List< int> StartpageList { get; private set; }
        public List<int> EndPageList { get; private set; }

        /// <summary>
        /// Gives one reference string per start page, each pairing Jeld with that page; every entry
        /// is empty when Jeld is 0. The list is rebuilt on each read.
        /// </summary>
        public List<string> JeldSafheList
        {
            get
            {
                List<string> list=new List<string>();
                for (int i = 0; i < StartpageList.Count; i++)
                {
                    list.Add(Jeld == 0
                        ? string.Empty
                        : string.Format(" صحیفه نور جلد {0} صفحه {1}", Jeld, StartpageList[i]));
                }

                return list;
            }
        }

        /// <summary>
        /// Chooses among three forms: Goyande alone when Jeld is 0, a single page when Startpage
        /// equals EndPage, and otherwise a range, e.g. Startpage 10 and EndPage 15 give the "10 ...
        /// 15" form.
        /// </summary>
        public string JeldSafhe
        {
            get
            {
                return Jeld == 0
                    ? Goyande
                    : EndPage == Startpage
                        ? string.Format(" صحیفه نور جلد {0} صفحه {1}", Jeld, Startpage)
                        : string.Format(" صحیفه نور جلد {0} صفحه {1} الی {2}", Jeld, Startpage, EndPage);
            }
        }

        /// <summary>
        /// Setting stores the raw name; reading wraps it with a "Dat" prefix and a ".Dat" suffix,
        /// so "123" reads as "Dat123.Dat".
        /// </summary>
        public string FileName
        {
            get
            {
                // A name that is blank after trimming gives an empty string, so no wrapped name is
                // built from it.
                return _filename.Trim().Equals("") ? string.Empty : "Dat" + _filename + ".Dat";
            }
            set
            {
                _filename = value;
            }
        }

        public string FileAddress
        {
            get
            {
                return RefreshAddressSound();
            }
        }

        /// <summary>
        /// Builds a web address for the sound file from the raw name without its first character,
        /// so "X123" gives "123.mp3" after the base address.
        /// </summary>
        public string FileAddressWeb
        {
            get
            {
                // There is no address when FileSize is 0 or less; otherwise a positive Jeld
                // selects the Mp3WebEmam base and any other value selects Mp3WebRahbari.
                return FileSize <= 0
                    ? string.Empty
                    : Jeld > 0
                        ? Addresses.Mp3WebEmam + _filename.Substring(1) + ".mp3"
                        : Addresses.Mp3WebRahbari + _filename.Substring(1) + ".mp3";
            }
        }

        /// <summary>
        /// FileAddress runs the whole disk search on every read, so this check also updates
        /// Addresses.DriveName.
        /// </summary>
        public bool IsFile
        {
            get
            {
                return File.Exists(FileAddress) && !FileEmpty;
            }
        }

        public bool FileEmpty
        {
            get
            {
                return FileSize <= 0;
            }
        }

        public int FileSize { get; private set; }

        public int FileTimeStart { get; private set; }

        public int FileTimeEnd { get; private set; }

        public string Makan { get; private set; }

        public string Monasebat { get; private set; }

        public string Mokhatab { get; private set; }

        /// <summary>
        /// Number of loaded text sections: 1 after a single-text Select, the number of matching
        /// rows after the parent-title Select, 0 when nothing was found.
        /// </summary>
        public int CountRecord
        {
            get
            {
                return _text.Count;
            }
        }

        /// <summary>
        /// Reloads the record by the current TextId on a worker thread and waits for it to end;
        /// because Select clears first, a TextId of -1 ends with the record empty.
        /// </summary>
        public void Refresh()
        {
            Thread thread = new Thread(() => Select(TextId));
            thread.Start();
            while (thread.IsAlive) { }
            Thread.Sleep(1);
            thread.Abort();
            thread.Join();
        }

        /// <summary>
        /// Loads the single Tb_txt row with this id together with its joined title, speaker, page,
        /// file, sound, place, audience and occasion data.
        /// </summary>
        public void Select(int textid)
        {
            Clear();
            // An id of zero or less ends the call with the record cleared and Active false,
            // without opening a database connection.
            if (textid <= 0) return;
            // The columns are read by position below, so the order of this SELECT list must stay
            // in step with the GetString and GetInt32 indexes 0 to 15.
            string sql = "SELECT Tb_tit.tit, Tb_txt.tit, Tb_txt.txt, Tb_tit.tarikh, Tb_Goyande.Goyande, tb_js.jeld, tb_js.startpage, tb_js.emdpage, Tb_Files.FileName, Tb_Files.FileSize, Tb_Sound.starttime, Tb_Sound.endtime, Tb_txt.idtbtit, Tb_Makan.Makan, Tb_Mokhatab.Mokhatab, Tb_Monasebat.Monasebat FROM ((((((((Tb_txt INNER JOIN Tb_tit ON Tb_txt.idtbtit = Tb_tit.ID) INNER JOIN Tb_Sound ON Tb_txt.idtbsound = Tb_Sound.ID) INNER JOIN tb_js ON Tb_txt.idtbjs = tb_js.ID) INNER JOIN Tb_Goyande ON Tb_tit.idgoyande = Tb_Goyande.ID) INNER JOIN Tb_Files ON Tb_Sound.idtbfile = Tb_Files.ID) INNER JOIN Tb_Makan ON Tb_tit.idmakan = Tb_Makan.ID) INNER JOIN Tb_Mokhatab ON Tb_tit.idmokhatab = Tb_Mokhatab.ID) INNER JOIN Tb_Monasebat ON Tb_tit.idmonasebat = Tb_Monasebat.ID) WHERE (Tb_txt.ID = "
                + textid + ") ORDER BY Tb_Goyande.Goyande, tb_js.jeld, tb_js.startpage, Tb_tit.tarikh, tb_js.emdpage, Tb_txt.ID";

            // Any exception in the try block is caught and the record cleared, so a missing file,
            // a wrong type or a null column ends with Active false instead of an exception.
            using (var connection = new OleDbConnection(Connectionstring))
            {
                var command = new OleDbCommand(sql, connection);
                try
                {
                    connection.Open();
                    var reader = command.ExecuteReader();
                    if (reader != null && reader.Read())
                    {
                        // Fields are filled one by one; if a read throws part way, the catch clears
                        // them all and Active is false again.
                        Active = true;
                        TextId = textid;
                        TitleAsli = reader.GetString(0);//Tb_tit.tit
                        _title = new List<string> { reader.GetString(1) };//Tb_txt.tit
                        _text = new List<string> { reader.GetString(2) };//Tb_txt.txt
                        // Pads the stored integer to eight digits, e.g. 1360115 becomes
                        // "01360115", so Tarikh can always cut four, two and two characters.
                        TarikhNoFormating= string.Format("{0:00000000}",reader.GetInt32(3));//Tb_tit.tarikh
                        Goyande = reader.GetString(4);//Tb_Goyande.Goyande
                        // The page columns are read through Convert.ToInt32(GetValue), so they
                        // convert from whatever numeric type the provider returns, unlike the
                        // GetInt32 reads.
                        Jeld = Convert.ToInt32(reader.GetValue(5));//tb_js.jeld
                        StartpageList.Clear();
                        EndPageList.Clear();
                        JeldSafheList.Clear();
                        // Startpage and EndPage also go into their one-element lists, so
                        // JeldSafheList has an entry for the single-text case too.
                        Startpage = Convert.ToInt32(reader.GetValue(6));//tb_js.startpage
                        StartpageList.Add(Startpage);//tb_js.startpage
                        EndPage = Convert.ToInt32(reader.GetValue(7));//tb_js.emdpage
                        EndPageList.Add(EndPage);//tb_js.emdpage
                        FileName = reader.GetString(8);//Tb_Files.FileName
                        FileSize = reader.GetInt32(9);//Tb_Files.FileSize
                        FileTimeStart = reader.GetInt32(10);//Tb_Sound.starttime
                        FileTimeEnd = reader.GetInt32(11);//Tb_Sound.endtime
                        ParentId = reader.GetInt32(12);//Tb_txt.idtbtit

                        Makan = reader.GetString(13);//Tb_Makan.Makan
                        Mokhatab = reader.GetString(14);//Tb_Mokhatab.Mokhatab
                        Monasebat = reader.GetString(15);//Tb_Monasebat.Monasebat
                    }
                    if (reader != null)
                    {
                        reader.Close();
                        reader.Dispose();
                    }
                }
                catch
                {
                    // Removes whatever fields were filled before the failure.
                    Clear();
                    connection.Close();
                }
                finally
                {
                    connection.Close();
                    connection.Dispose();
                    command.Dispose();
                }
            }

        }

        /// <summary>
        /// Loads every Tb_txt row whose parent is titAsliId, ordered by speaker, Jeld, pages, date
        /// and text id; the first row sets all fields and later rows add sections. TextId is not
        /// set here and stays -1 from Clear.
        /// </summary>
        public void Select(int titAsliId, int textid)
        {
            Clear();
            // A parent id of zero or less ends the call with the record cleared.
            if (titAsliId <= 0) return;
            // Same column list and joins as the single-text query; only the filter differs,
            // matching on Tb_txt.idtbtit instead of Tb_txt.ID.
            string sql = "SELECT Tb_tit.tit, Tb_txt.tit, Tb_txt.txt, Tb_tit.tarikh, Tb_Goyande.Goyande, tb_js.jeld, tb_js.startpage, tb_js.emdpage, Tb_Files.FileName, Tb_Files.FileSize, Tb_Sound.starttime, Tb_Sound.endtime, Tb_txt.idtbtit, Tb_Makan.Makan, Tb_Mokhatab.Mokhatab, Tb_Monasebat.Monasebat FROM ((((((((Tb_txt INNER JOIN Tb_tit ON Tb_txt.idtbtit = Tb_tit.ID) INNER JOIN Tb_Sound ON Tb_txt.idtbsound = Tb_Sound.ID) INNER JOIN tb_js ON Tb_txt.idtbjs = tb_js.ID) INNER JOIN Tb_Goyande ON Tb_tit.idgoyande = Tb_Goyande.ID) INNER JOIN Tb_Files ON Tb_Sound.idtbfile = Tb_Files.ID) INNER JOIN Tb_Makan ON Tb_tit.idmakan = Tb_Makan.ID) INNER JOIN Tb_Mokhatab ON Tb_tit.idmokhatab = Tb_Mokhatab.ID) INNER JOIN Tb_Monasebat ON Tb_tit.idmonasebat = Tb_Monasebat.ID) WHERE (Tb_txt.idtbtit = " + titAsliId + ") ORDER BY Tb_Goyande.Goyande, tb_js.jeld, tb_js.startpage, Tb_tit.tarikh, tb_js.emdpage, Tb_txt.ID";
                using (var connection = new OleDbConnection(Connectionstring))
                {
                    var command = new OleDbCommand(sql, connection);
                    try
                    {
                        connection.Open();
                        var reader = command.ExecuteReader();
                        if (reader != null && reader.Read())
                        {
                            // Title, date, speaker, Jeld, Startpage, file data and the place,
                            // audience and occasion fields come from the first row only.
                            Active = true;
                            TitleAsli = reader.GetString(0);//Tb_tit.tit
                            _title = new List<string> { reader.GetString(1) };//Tb_txt.tit
                            _text = new List<string> { reader.GetString(2) };//Tb_txt.txt
                            // As in the single-text Select, the date is padded to eight digits.
                            TarikhNoFormating = string.Format("{0:00000000}", reader.GetInt32(3));//Tb_tit.tarikh
                            Goyande = reader.GetString(4);//Tb_Goyande.Goyande
                            Jeld = Convert.ToInt32(reader.GetValue(5));//tb_js.jeld
                            StartpageList.Clear();
                            EndPageList.Clear();
                            JeldSafheList.Clear();
                            Startpage = Convert.ToInt32(reader.GetValue(6));//tb_js.startpage
                            StartpageList.Add(Startpage);//tb_js.startpage
                            EndPage = Convert.ToInt32(reader.GetValue(7));//tb_js.emdpage
                            EndPageList.Add(EndPage);//tb_js.emdpage
                            FileName = reader.GetString(8);//Tb_Files.FileName
                            FileSize = reader.GetInt32(9);//Tb_Files.FileSize
                            FileTimeStart = reader.GetInt32(10);//Tb_Sound.starttime
                            FileTimeEnd = reader.GetInt32(11);//Tb_Sound.endtime
                            ParentId = reader.GetInt32(12);//Tb_txt.idtbtit

                            Makan = reader.GetString(13);//Tb_Makan.Makan
                            Mokhatab = reader.GetString(14);//Tb_Mokhatab.Mokhatab
                            Monasebat = reader.GetString(15);//Tb_Monasebat.Monasebat
                            // Each further row adds a subtitle, a text and its pages, keeping
                            // _title, _text, StartpageList and EndPageList the same length.
                            while (reader.Read())
                            {
                                _title.Add(reader.GetString(1));//Tb_txt.tit
                                _text.Add(reader.GetString(2));//Tb_txt.txt
                                StartpageList.Add(Convert.ToInt32(reader.GetValue(6)));//tb_js.startpage
                                // EndPage is overwritten on every row, so it ends with the last
                                // row's end page while Startpage stays at the first row's; pages
                                // 10–12 and 13–15 give the range 10 to 15.
                                EndPage = Convert.ToInt32(reader.GetValue(7));//tb_js.emdpage
                                EndPageList.Add(Convert.ToInt32(reader.GetValue(7)));//tb_js.emdpage
                                // FileTimeEnd also takes the last row's value, so FileTimeStart to
                                // FileTimeEnd covers all loaded sections.
                                FileTimeEnd = Convert.ToInt32(reader.GetValue(11));//Tb_Sound.endtime  
                            }
                        }
                        if (reader != null)
                        {
                            reader.Close();
                            reader.Dispose();
                        }
                    }
                    catch
                    {
                        Clear();
                        connection.Close();
                    }
                    finally
                    {
                        connection.Close();
                        connection.Dispose();
                        command.Dispose();
                    }
                }
        }

        /// <summary>
        /// Searches for the sound file and returns its full path, or an empty string when FileSize
        /// is not positive or no copy is found. The order is the last remembered drive, then the
        /// startup folder, then each drive in turn.
        /// </summary>
        public string RefreshAddressSound()
        {
            if (FileSize > 0)
            {
                string sounds = Addresses.FolderNameSounds;
                // Addresses.DriveName holds where the file was last found, so repeated lookups
                // usually succeed on this first check.
                string path = Addresses.DriveName + sounds + FileName;
                if (File.Exists(path))
                {
                    return path;
                }
                // A copy under the startup folder is remembered by storing that folder as the
                // drive for later lookups.
                path = _appStartupPath + sounds + FileName;
                if (File.Exists(path))
                {
                    Addresses.DriveName = _appStartupPath;
                    return path;
                }
                // Each drive is tried with the same folder and file name; the first one holding
                // the file is remembered and returned.
                DriveInfo[] drive = DriveInfo.GetDrives();
                foreach (var driveInfo in drive)
                {
                    if (driveInfo.Name.Substring(0, 1).ToUpper().Equals("A".ToUpper()))//از رفتن به درایوهای خالی خودداری می کنیم
                        continue;
                    path = driveInfo + sounds + FileName;
                    if (File.Exists(path))
                    {
                        Addresses.DriveName = driveInfo.Name;
                        return path;
                    }
                }
            }
            
            // "#" marks in the shared drive setting that no copy was found.
            Addresses.DriveName = "#";
            return string.Empty;
        }

        /// <summary>
        /// Formats the id as text and uses the string overload.
        /// </summary>
        public List<string[]> GetTitle2(int idparent)
        {
            return GetTitle2(string.Format("{0}", idparent));
        }

        /// <summary>
        /// Returns one two-element array per child title, holding ID and tit as strings, for rows
        /// whose pid equals idparent. If the query fails, the rows read so far are returned, which
        /// may be none.
        /// </summary>
        public List<string []> GetTitle2(string idparent)
        {
            List<string[]> dt = new List<string[]>();
            using (var conn = new OleDbConnection(Connectionstring))
            {
                OleDbCommand adapter = new OleDbCommand("SELECT ID, tit FROM tb_tit WHERE (pid = @pid)",
                conn);
                // The id is bound as a string, so the Jet provider does the comparison with the
                // pid column.
                adapter.Parameters.AddWithValue("@pid", idparent);
                try
                {
                    conn.Open();
                    OleDbDataReader reader = adapter.ExecuteReader();
                    if (reader != null)
                    {
                        while (reader.Read())
                        {
                            // GetValue(...).ToString() gives string forms of both columns whatever
                            // their stored types.
                            dt.Add(new []{reader.GetValue(0).ToString(), reader.GetValue(1).ToString()});                            
                        }
                        reader.Close();
                    }
                }
                catch
                {
                    conn.Close();
                }
                finally
                {
                    conn.Close();
                    conn.Dispose();
                    adapter.Dispose();
                }
            }

            return dt;
        }

        /// <summary>
        /// Returns the ID and tit of every child title of idparent as a DataTable, running the
        /// query on a worker thread and waiting for it to end.
        /// </summary>
        public DataTable GetTitle(int idparent)
        {
            var dt = new DataTable();
            // The lambda passes the captured local by ref, so the table the worker creates is the
            // one this method returns.
            var th = new Thread(() => _getTitle(idparent, ref dt));
            th.Start();
            while (th.IsAlive) { }
            Thread.Sleep(1);
            th.Abort();
            th.Join();
            return dt;
        }

        /// <summary>
        /// Replaces the caller's table with a new one before querying, so a failed query returns an
        /// empty table rather than null.
        /// </summary>
        private void _getTitle(int idparent, ref DataTable datatable)
        {
            datatable = new DataTable();
            using (var conn = new OleDbConnection(Connectionstring))
            {
                OleDbCommand adapter = new OleDbCommand("SELECT ID, tit FROM tb_tit WHERE (pid = @pid)",
                conn);
                adapter.Parameters.AddWithValue("@pid", idparent);
                try
                {
                    conn.Open();
                    OleDbDataReader reader = adapter.ExecuteReader();
                    if (reader != null)
                    {
                        datatable.Load(reader);
                        reader.Close();
                    }

                }
                catch
                {
                    conn.Close();
                }
                finally
                {
                    conn.Close();
                    conn.Dispose();
                    adapter.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns ID and tit from the stored query Qu_titall, with the same worker-thread pattern
        /// and an empty table on failure.
        /// </summary>
        public DataTable TitleAll()
        {
            var dt = new DataTable();
            var th = new Thread(() => _titleAll(ref dt));
            th.Start();
            while (th.IsAlive) { }
            Thread.Sleep(1);
            th.Abort();
            th.Join();
            return dt;
        }

        private void _titleAll(ref DataTable datatable)
        {
            datatable = new DataTable();
            using (var conn = new OleDbConnection(Connectionstring))
            {
                OleDbCommand adapter = new OleDbCommand("SELECT ID, tit FROM Qu_titall", conn);
                try
                {
                    conn.Open();
                    OleDbDataReader reader = adapter.ExecuteReader();
                    if (reader != null)
                    {
                        datatable.Load(reader);
                        reader.Close();
                    }
                }
                catch
                {
                    conn.Close();
                }
                finally
                {
                    conn.Close();
                    conn.Dispose();
                    adapter.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns the id and subtitle of every text whose title has idgoyande 2, with the same
        /// worker-thread pattern.
        /// </summary>
        public DataTable TitleOrderByJeld()
        {
            var dt = new DataTable();
            var th = new Thread(() => _titleOrderByJeld(ref dt));
            th.Start();
            while (th.IsAlive) { }
            Thread.Sleep(1);
            th.Abort();
            th.Join();
            return dt;
        }

        private void _titleOrderByJeld(ref DataTable datatable)
        {
            datatable = new DataTable();
            using (var conn = new OleDbConnection(Connectionstring))
            {
                // Sorts by Jeld, then start page, end page, date and text id, so the rows follow
                // page order rather than date order.
                OleDbCommand adapter = new OleDbCommand("SELECT Tb_txt.ID, Tb_txt.tit FROM tb_js INNER JOIN (Tb_tit INNER JOIN Tb_txt ON Tb_tit.ID = Tb_txt.idtbtit) ON tb_js.ID = Tb_txt.idtbjs WHERE (Tb_tit.idgoyande=2) ORDER BY Tb_tit.idgoyande, tb_js.jeld, tb_js.startpage, tb_js.emdpage, Tb_tit.tarikh, Tb_txt.ID",
                conn);
                try
                {
                    conn.Open();
                    OleDbDataReader reader = adapter.ExecuteReader();
                    if (reader != null)
                    {
                        datatable.Load(reader);
                        reader.Close();
                    }
                }
                catch
                {
                    conn.Close();
                }
                finally
                {
                    conn.Close();
                    conn.Dispose();
                    adapter.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns ID and tit from the stored query Qu_titemam, with the same worker-thread
        /// pattern.
        /// </summary>
        public DataTable TitleEmam()
        {
            var dt = new DataTable();
            var th = new Thread(() => _titleEmam(ref dt));
            th.Start();
            while (th.IsAlive) { }
            Thread.Sleep(1);
            th.Abort();
            th.Join();
            return dt;
        }

        private void _titleEmam(ref DataTable datatable)
        {
            datatable = new DataTable();
            using (var conn = new OleDbConnection(Connectionstring))
            {
                OleDbCommand adapter = new OleDbCommand("SELECT ID, tit FROM Qu_titemam", conn);
                try
                {
                    conn.Open();
                    OleDbDataReader reader = adapter.ExecuteReader();
                    if (reader != null)
                    {
                        datatable.Load(reader);
                        reader.Close();
                    }
                }
                catch
                {
                    conn.Close();
                }
                finally
                {
                    conn.Close();
                    conn.Dispose();
                    adapter.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns ID and tit from the stored query Qu_titAga, with the same worker-thread pattern.
        /// </summary>
        public DataTable TitleAga()
        {
            var dt = new DataTable();
            var th = new Thread(() => _titleAga(ref dt));
            th.Start();
            while (th.IsAlive) { }
            Thread.Sleep(1);
            th.Abort();
            th.Join();
            return dt;
        }

        private void _titleAga(ref DataTable datatable)
        {
            datatable = new DataTable();
            using (var conn = new OleDbConnection(Connectionstring))
            {
                OleDbCommand adapter = new OleDbCommand("SELECT ID, tit FROM Qu_titAga", conn);
                try
                {
                    conn.Open();
                    OleDbDataReader reader = adapter.ExecuteReader();
                    if (reader != null)
                    {
                        datatable.Load(reader);
                        reader.Close();
                    }
                }
                catch
                {
                    conn.Close();
                }
                finally
                {
                    conn.Close();
                    conn.Dispose();
                    adapter.Dispose();
                }
            }
        }
        
        /// <summary>
        /// Returns tarikh, idnews and tit of every title for one speaker id, newest date first,
        /// with the same worker-thread pattern.
        /// </summary>
        public DataTable GetBayanat(int goyandeId)
        {
            var dt = new DataTable();
            var th = new Thread(() => _getBayanat(goyandeId, ref dt));
            th.Start();
            while (th.IsAlive) { }
            Thread.Sleep(1);
            th.Abort();
            th.Join();
            return dt;
        }

        private void _getBayanat(int goyandeId, ref DataTable datatable)
        {
            datatable = new DataTable();
            using (var conn = new OleDbConnection(Connectionstring))
            {
                // Because the date is stored as an integer, ordering by tarikh DESC is also newest
                // first.
                OleDbCommand adapter = new OleDbCommand("SELECT tarikh, idnews, tit FROM tb_tit WHERE (idgoyande = @gid) ORDER BY tarikh DESC", conn);
                adapter.Parameters.AddWithValue("@gid", goyandeId);
                try
                {
                    conn.Open();
                    OleDbDataReader reader = adapter.ExecuteReader();
                    if (reader != null)
                    {
                        datatable.Load(reader);
                        reader.Close();
                    }
                }
                catch
                {
                    conn.Close();
                }
                finally
                {
                    conn.Close();
                    conn.Dispose();
                    adapter.Dispose();
                }
            }
        }

        /// <summary>
        /// Runs the full-text search on a worker thread and returns its result table, which is
        /// empty when the query fails.
        /// </summary>
        public DataTable SearchPro(string strSearch, decimal startDateEmam, decimal endDateEmam, bool existEmam, decimal startDateAgha, decimal endDateAgha, bool existAga)
        {
            var dt = new DataTable();
            var th = new Thread(() => _searchPro(strSearch, startDateEmam, endDateEmam, existEmam, startDateAgha, endDateAgha, existAga, ref dt));
            th.Start();
            while (th.IsAlive) { }
            Thread.Sleep(1);
            th.Abort();
            th.Join();
            return dt;
        }

        /// <summary>
        /// Builds one query with two date-range branches, joined by OR, that each carry the same
        /// search conditions, then runs it. A branch only matches when its flag is true, so
        /// clearing both flags returns no rows.
        /// </summary>
        private void _searchPro(string strSearch, decimal startDateEmam, decimal endDateEmam, bool existEmam, decimal startDateAgha, decimal endDateAgha, bool existAga, ref DataTable dt)
        {
            string strwhere2 = string.Empty;
            var parameters = new List<string>();
            // '%' and '&' become '+' and '|' becomes '*', then the string splits on '+': each part
            // must match (AND) and '*' inside a part gives alternatives (OR). "a*b+c" yields the
            // parts "a*b" and "c".
            string[] sa = strSearch.Replace('%', '+').Replace('&', '+').Replace('|', '*').Split('+');
            foreach (var st in sa)
            {
                string s = st;
                if (s.Trim().Length == 0) continue;
                // An empty char array makes TrimStart and TrimEnd remove white space, so a run of
                // leading or trailing spaces shrinks to one space that stays in the LIKE pattern:
                // "  ab " becomes " ab ", searched as "% ab %".
                if (s.TrimStart(new char[0]).Length < s.Length) s = string.Format(" {0}", s.TrimStart(new char[0]));
                if (s.TrimEnd(new char[0]).Length < s.Length) s = string.Format("{0} ", s.TrimEnd(new char[0]));
                // Analysis appends the term's LIKE patterns to parameters in the same order as its
                // ? placeholders appear in strwhere2.
                strwhere2 += string.Format(" And {0}", Analysis(s, parameters));
            }
            // Each branch opens two parentheses that the "))" after {3} closes. A bool formats as
            // True or False, so "(true=True)" keeps the branch. A date bound of 60 becomes
            // 13600000 and an end of 68 becomes 13689999; 5 is written as 05.
            string sql = string.Format("{0} ({1}{3})) Or ({2}{3})) {4}",
                "SELECT Tb_txt.ID, Tb_txt.tit FROM (Tb_txt INNER JOIN Tb_tit ON Tb_txt.idtbtit = Tb_tit.ID) WHERE",
                string.Format("(true={0}) And (Tb_tit.idgoyande = 2 AND Tb_tit.tarikh >= 13{1:00}0000 AND Tb_tit.tarikh <= 13{2:00}9999 ", existEmam, startDateEmam, endDateEmam),//Emam
                string.Format("(true={0}) And ((Tb_tit.idgoyande = 3 or Tb_tit.idgoyande = 4) AND Tb_tit.tarikh >= 13{1:00}0000 AND Tb_tit.tarikh <= 13{2:00}9999", existAga, startDateAgha, endDateAgha),//Agha
                strwhere2,
                "ORDER BY Tb_tit.tarikh,Tb_tit.idgoyande");
            dt = new DataTable();
            using (var conn = new OleDbConnection(Connectionstring))
            {
                OleDbCommand adapter = new OleDbCommand(sql, conn);
                // OLE DB binds ? placeholders by position, and strwhere2 appears in both branches,
                // so the full list is added twice in the same order. "a*b+c" puts six patterns in
                // the list and binds twelve values.
                for (int pass = 0; pass < 2; pass++)
                {
                    for (int i = 0; i < parameters.Count; i++)
                    {
                        adapter.Parameters.AddWithValue(string.Format("@p{0}_{1}", pass, i), parameters[i]);
                    }
                }
                try
                {
                    conn.Open();
                    OleDbDataReader reader = adapter.ExecuteReader();
                    if (reader != null)
                    {
                        dt.Load(reader);
                        reader.Close();
                    }
                }
                catch
                {
                    conn.Close();
                }
                finally
                {
                    conn.Close();
                    conn.Dispose();
                    adapter.Dispose();
                }
            }

        }

        /// <summary>
        /// Turns one AND term into its WHERE clause: without '*' a single LIKE pair, otherwise the
        /// trimmed alternatives joined with OR inside parentheses.
        /// </summary>
        private string Analysis(string str, List<string> parameters)
        {
            if (str.IndexOf('*') < 0)
            {
                return Settowhere(string.Format("{0}", str), parameters);
            }
            // "a*b" splits into "a" and "b", which gives " ( (tit LIKE ? or txt LIKE ?) OR (tit
            // LIKE ? or txt LIKE ?) ) ".
            var split = str.Split('*');
            string result = string.Empty;
            if (split.Length > 0)
            {
                result += string.Format(" ( {0}", Settowhere(split[0].Trim(), parameters));
            }
            for (int i = 1; i < split.Length; i++)
            {
                result += string.Format(" OR {0}", Settowhere(split[i].Trim(), parameters));
            }

            return result + " ) ";
        }

        /// <summary>
        /// Wraps the term in '%' for a contains match and adds it twice, because the returned
        /// clause has two placeholders, one for the subtitle and one for the body.
        /// </summary>
        private string Settowhere(string str, List<string> parameters)
        {
            string pattern = string.Format("%{0}%", str);
            parameters.Add(pattern);
            parameters.Add(pattern);
            return " (Tb_txt.tit LIKE ? or Tb_txt.txt LIKE ?)";
        }
        
        /// <summary>
        /// Copies the located sound file to address, overwriting any file there. It returns true
        /// only when a copy was made and the target exists afterwards; a missing source or any
        /// exception gives false.
        /// </summary>
        public bool SaveMp3(string address)
        {
            bool result = false;
            try
            {
                if (File.Exists(FileAddress))
                {
                    File.Copy(FileAddress, address, true);
                    result = true;
                }

                // Even after a copy, the result is true only if the target file can be seen.
                if (!File.Exists(address))
                {
                    result = false;
                }
            }
            catch
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Only filter index 3 writes HTML; 1 and every other value write plain text.
        /// </summary>
        public bool Save(string address, int filterindex = 1)
        {
            switch (filterindex)
            {
                case 1:
                    return SaveText(address);

                case 3:
                    return SaveHtml(address);

                default:
                    return SaveText(address);
            }
        }
        
        /// <summary>
        /// Builds the plain-text export: a header with the speaker (plus the volume and page
        /// reference when Jeld is non-zero), six spaces and the slashed date, then the main title,
        /// then each subtitle marked "* " followed by its text.
        /// </summary>
        private string GetText()
        {
            string txt = string.Empty;
            // Indexes Text with the same i as TitleFarei, which holds because both come from
            // _title and _text, filled in step by Select.
            for (var i = 0; i < TitleFarei.Count; i++)
            {
                txt += "* " + TitleFarei[i] + "\r\n" + Text[i] + "\r\n\r\n";
            }
            // Placeholder {2} is the line break, reused between the header, the title and the
            // sections.
            string sAll = string.Format(
                    "{0}      {1}{2}عنوان: {3}{2}{4}",
                    Jeld == 0
                        ? Goyande
                        : Goyande + " " + JeldSafhe,
                    Tarikh,
                    "\r\n",
                    TitleAsli + "\r\n",
                    txt);
            // The markers "&*&" and "&+&" in the stored text become plain parentheses here,
            // whereas SaveHtml turns the same markers into a div.
            return sAll.Replace("&*&", "(").Replace("&+&", ")").Trim();
        }

        /// <summary>
        /// Writes the plain-text export to address, returning false when the write throws.
        /// </summary>
        private bool SaveText(string address)
        {
            try
            {
                File.WriteAllText(address, GetText());
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fills an HTML template with the header, a menu of links to each section and the section
        /// bodies, then writes it as UTF-8. It returns false only when the write fails.
        /// </summary>
        private bool SaveHtml(string address)
        {
            bool res = true;
            string html;
            try
            {
                // When the template cannot be read it becomes empty, the replacements change
                // nothing and an empty file is written.
                html = File.ReadAllText(_appStartupPath + "\\Data02\\Data01.Dat", Encoding.UTF8);
            }
            catch
            {
                html = string.Empty;
            }
            string menuadd = string.Empty;
            string txt = string.Empty;
            // The header uses the digits-only date rather than the slashed Tarikh.
            string content = JeldSafhe + "   -   " + TarikhNoFormating + "<br/>عنوان: " + TitleAsli;
            // Section i is given the anchor label{i}, so menu entry i jumps to it, and each
            // section ends with a link back to #head.
            for (int i = 0; i < TitleFarei.Count; i++)
            {
                menuadd += string.Format("<a href=\"#label{0}\">{1}</a><br/>", i, TitleFarei[i]);
                txt += string.Format("<a id=\"label{0}\"></a><b>{1}\r\n</b>{2}<br/><a href=\"#head\" class=\"headLink\">ابتدای متن</a><br/><br/>", i, TitleFarei[i], Text[i]);
            }
            // Carriage returns are dropped and line feeds become <br/>, so a "\r\n" in the text
            // gives one HTML line break.
            menuadd = menuadd.Replace("\r", "").Replace("\n", "<br/>");
            txt = txt.Replace("\r", "").Replace("\n", "<br/>");
            // Each of the three markers in the template is replaced by the header, the menu or the
            // section bodies.
            html = html.Replace("<@@!@@>", content);
            html = html.Replace("<##!##>", menuadd);
            html = html.Replace("<$$!$$>", txt);
            // The same markers that GetText turns into parentheses become a txtpag div opened and
            // closed here.
            html = html.Replace("&*&", "<div class=\"txtpag\">");
            html = html.Replace("&+&", "<br/></div>");
            try
            {
                File.WriteAllText(address, html, Encoding.UTF8);

            }
            catch
            {
                res = false;
            }
            return res;
        }
    }
}
