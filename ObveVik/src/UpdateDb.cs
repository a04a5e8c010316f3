/*
 * Holds static path and web-address settings, a helper that reads the lowest and highest pid
 * stored in tb_tit for idgoyande 3 and 4, and UpdateDb, which brings news items from an XML feed
 * into an OleDb database. Update first asks GetMaxGuId for the idnews of the newest stored row in
 * the category. It then reads feed pages through WebParameter.AddressUpdate, collecting items
 * until it meets that idnews or a page has no item table. Each collected item is saved through
 * Save. Save runs InsertTitle, which finds or inserts the Tb_tit row and returns its id, and then
 * InsertText, which finds or inserts the matching Tb_txt row.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;

namespace ObveVik
{
    /// <summary>
    /// Static settings shared by the whole program; the two path properties fall back to C:\ while
    /// unset or blank.
    /// </summary>
    public class Addresses
    {
        static string _applicationstartpath = string.Empty;
        static string _drivename = string.Empty;

        public static string ApplicationStartupPath
        {
            get
            {
                // The setter trims, so the stored value is either empty or has no surrounding
                // spaces; a blank value reads back as C:\ rather than an empty path.
                return _applicationstartpath.Trim().Length.Equals(0) ? @"C:\" : _applicationstartpath;
            }
            set
            {
                _applicationstartpath = value.Trim();
            }
        }
        /// <summary>
        /// Behaves like ApplicationStartupPath: the value is trimmed on set and falls back to C:\
        /// when blank.
        /// </summary>
        public static string DriveName
        {
            get
            {
                return _drivename.Trim().Length.Equals(0) ? @"C:\" : _drivename;
            }
            set
            {
                _drivename = value.Trim();
            }
        }
        public static string FolderNameSounds
        {
            get { return @"\ALROVIK sounds\"; }
        }
        public static string FolderAddressSaveAsMp3File
        {
            // Uses a fixed C:\ prefix, not DriveName or ApplicationStartupPath, so changing those
            // settings does not move this folder.
            get { return string.Format(@"C:\{0}", FolderNameSounds); }
        }
        public static string AddressSite
        {
            get { return "http://www.speech-archive.example/"; }
        }
        public static string AddressFolderAlrovikInSite
        {
            get { return "/SpeechupFiles/"; }
        }
        public static string Typef
        {
            get { return "ALROVIK40"; }
        }
        public static string Mp3WebEmam
        {
            // Built by plain concatenation onto AddressSite, so a change to AddressSite carries
            // through here and to Mp3WebRahbari.
            get { return AddressSite + "/Pages/sound/"; }
        }
        public static string Mp3WebRahbari
        {
            get { return AddressSite + "/Pages/sound-Rahbari/"; }
        }
        public static string GetPageUpDateList
        {
            get
            {
                // A new MaxMinDate is built from the current startup path on every read of this
                // property.
                MaxMinDate maxmin = new MaxMinDate(ApplicationStartupPath);
                // Substring(2) drops the first two characters of AghaMaxInt's decimal text, so
                // 123456 becomes 3456; a one-digit value would make Substring throw.
                return string.Format("{0}/Getvalue.aspx?date={1}&ty={2}",
                                            AddressSite, (maxmin.AghaMaxInt + string.Empty).Substring(2), Typef);
            }
        }
        public static string SaveAsListUpdate
        {
            // The update list file sits directly under the startup path, or under C:\ when none is
            // set.
            get { return string.Format(@"{0}\{1}", ApplicationStartupPath, "update.dat"); }
        }
        public static string SaveFileXml
        {
            get { return string.Format(@"{0}\ALROVIK50", ApplicationStartupPath); }
        }
    }
    /// <summary>
    /// Computes, during construction, the smallest and largest pid in tb_tit across the rows whose
    /// idgoyande is 3 or 4.
    /// </summary>
    public class MaxMinIDTitel
    {
        #region Private Variable
        private Int32 _minId;
        private Int32 _maxId;
        #endregion
        #region Public Variable
        public Int32 MinId
        {
            get { return _minId; }
            set { _minId = value; }
        }
        public Int32 MaxId
        {
            get { return _maxId; }
            set { _maxId = value; }
        }
        #endregion
        #region Constructors and Distructors
        public MaxMinIDTitel(string appstart)
        {
            // These zeros remain when the query returns no rows or fails before the first read.
            MinId = MaxId = 0;

            using (OleDbConnection con = new OleDbConnection(new Fild(appstart).Connectionstring))
            {
                // GROUP BY with this HAVING gives at most one row per idgoyande, so the reader
                // yields at most two rows that the loop below merges.
                String sql = "SELECT MIN(pid) AS Expr1, MAX(pid) AS Expr2 FROM tb_tit GROUP BY idgoyande HAVING (idgoyande = 3) OR (idgoyande = 4)";
                OleDbCommand cmd = new OleDbCommand(sql, con);

                try
                {
                    con.Open();
                    OleDbDataReader rdr = cmd.ExecuteReader();
                    if (rdr != null)
                    {
                        // The first row seeds both values, and each later row can only widen the
                        // range; rows (5, 40) then (2, 30) give MinId 2 and MaxId 40.
                        if (rdr.Read())
                        {
                            MinId = Convert.ToInt32(rdr.GetValue(0));
                            MaxId = Convert.ToInt32(rdr.GetValue(1));
                        }
                        while (rdr.Read())
                        {
                            Int32 min = Convert.ToInt32(rdr.GetValue(0));
                            Int32 max = Convert.ToInt32(rdr.GetValue(1));

                            MinId = (min < MinId) ? min : MinId;
                            MaxId = (max > MaxId) ? max : MaxId;
                        }
                    }
                    if (rdr != null) rdr.Close();
                }
                catch
                {
                    // Errors are swallowed, so the properties keep whatever values were set before
                    // the failure.
                    con.Close();
                }
                finally
                {
                    con.Close();
                    con.Dispose();
                    cmd.Dispose();
                }
            }
        }
        #endregion
    }
    /// <summary>
    /// آپدیت کردن سایت و ذخیره کردن بانک اطلاعاتی بر اساس خبر های رهنمودهای مقام معظم رهبری
    /// </summary>
    public class UpdateDb
    {
        #region Private Variable
        /// <summary>
        /// Set once in the constructor from the startup path through Fild; every query in the class
        /// opens its own connection with it.
        /// </summary>
        private string _connectionstring;
        private string _appStartupPath;
        private string _title;
        private string _link;
        private int _guid;
        private CategoryName _category;
        private string _description;
        private DateTime _pubDate;
        private string _author;
        #endregion
        #region Public Variabel
        public string Connectionstring
        {
            get { return _connectionstring; }
            private set { _connectionstring = value; }
        }
        public string AppStartupPath
        {
            get { return _appStartupPath; }
            private set { _appStartupPath = value; }
        }
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }
        public string TitleFarei
        {
            // Substring(2) drops the century digits of Tarikh, so Title "X" with a Tarikh of
            // 1392/01/01 gives "X - 92/01/01".
            get { return string.Format("{0} - {1}", Title, Tarikh.Substring(2)); }
        }
        public string Link
        {
            get { return _link; }
            set { _link = value; }
        }
        public int Guid
        {
            get { return _guid; }
            set { _guid = value; }
        }
        public string Categorystr
        {
            set
            {
                // The value is trimmed before matching, and any text other than the two known
                // labels falls back to Bayanat.
                switch (value.Trim())
                {
                    case "بيانات":
                        Category = CategoryName.Bayanat;
                        break;
                    case "پیام\u200Cها و نامه\u200Cها":
                        Category = CategoryName.Nameha;
                        break;
                    default:
                        Category = CategoryName.Bayanat;
                        break;
                }
            }
        }
        public CategoryName Category
        {
            get { return _category; }
            set { _category = value; }
        }
        public int CategoryId
        {
            // Returns the enum value, 2 or 4. This is a different number from GoyandeId, which is
            // 3 or 4, and the two should not be swapped.
            get { return (int)Category; }
        }
        public int GoyandeId
        {
            // Any category other than Bayanat maps to 4, which matches the rule GetMaxGuId uses
            // for its own parameter.
            get { return (Category == CategoryName.Bayanat) ? 3 : 4; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        public string Text
        {
            get
            {
                // Both forms of the br tag become newlines before the tag regex runs; otherwise
                // the regex would delete them and the line breaks would be lost.
                string tx = Description.Replace("<br/>", "\n").Replace("<br />", "\n").Replace("\t", "");
                // The lazy pattern removes each tag, including tags that span lines. The single
                // Replace pass halves runs of blank lines, so four newlines become two, not one.
                tx = System.Text.RegularExpressions.Regex.Replace(tx, @"<(.|\n)*?>", string.Empty).Replace("\n\n", "\n").Replace(@"&#160;", @" ").Trim();
                Replace rp = new Replace();
                // The cleaned text goes through Replace.RepChar last, so its changes apply after
                // tags and entities are gone.
                tx = rp.RepChar(tx);
                return tx;
            }
        }
        public DateTime PubDate
        {
            get { return _pubDate; }
            set { _pubDate = value; }
        }
        public string Author
        {
            get { return _author; }
            set { _author = value; }
        }
        #endregion
        #region Enumurators
        public enum CategoryName : int
        {
            Bayanat = 2,
            Nameha = 4
        }
        #endregion
        #region Properties
        /// <summary>
        /// تاریخ انتشار مقاله را که از نوع تاریخ است به قالب تاریخ شمسی و به صورت رشته نوشته می شود
        /// </summary>
        public string Tarikh
        {
            get
            {
                System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
                // The date is rebuilt from year, month and day so the time of day is dropped; 21
                // March 2013 becomes 1392/01/01 in the Persian calendar.
                DateTime dt = new DateTime(PubDate.Year, PubDate.Month, PubDate.Day);
                return string.Format("{0:0000}/{1:00}/{2:00}", pc.GetYear(dt), pc.GetMonth(dt), pc.GetDayOfMonth(dt));
            }
        }
        /// <summary>
        /// تاریخ انتشار را در قالب عددی فارسی به صورت رشته نمایش می دهد
        /// </summary>
        public string Tarikhbiformat
        {
            // Removes the separators, so 1392/01/01 becomes 13920101; InsertTitle stores and
            // matches tarikh in this form.
            get { return Tarikh.Replace("/", ""); }
        }
        /// <summary>
        /// گیرنده دسترس سال عددی پی آر
        /// </summary>
        public int Pid
        {
            get
            {
                System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
                DateTime dt = new DateTime(PubDate.Year, PubDate.Month, PubDate.Day);
                try
                {
                    // Takes the last two digits of the Persian year and subtracts 13, so year 1392
                    // gives 92 - 13 = 79.
                    return pc.GetYear(dt) % 100 - 13;

                }
                catch
                {
                    // PersianCalendar throws for dates before its supported range, such as the
                    // DateTime(0) that Clear sets, and Pid then returns 0.
                    return 0;
                }
            }
        }
        #endregion
        #region Constructors and Destructor
        public UpdateDb(string appStartupPath)
        {
            // AppStartupPath must be assigned first, because the connection string is built from
            // it on the next line.
            AppStartupPath = appStartupPath;
            Connectionstring = new Fild(AppStartupPath).Connectionstring;
            Clear();
        }
        #endregion
        #region Public Functions
        /// <summary>
        /// پاک کردن محتوای این رده
        /// </summary>
        public void Clear()
        {
            // Empty strings, not nulls, let Text and TitleFarei run on a cleared instance; Text
            // would throw on a null Description.
            Author = Description = Link = Title = string.Empty;
            Category = CategoryName.Bayanat;
            // DateTime(0) is 1 January of year 1, before PersianCalendar's range, so Tarikh throws
            // until PubDate is set to a real date.
            PubDate = new DateTime(0);
            Guid = 0;
        }
        /// <summary>
        /// آپدیت کردن سایت و ذخیره تغییرات در بانک اطلاعاتی بر اساس خبر های رهنمودهای مقام معظم رهبری
        /// </summary>
        public int Update(CategoryName category)
        {
            // سرویس بانک خبر که به بانک اطلاعاتی بیان و نامه ها و پیام ها دست یابی پیدا می کند
            int catId = (int)category;
            // The numeric enum value, 2 or 4, is passed to the feed as the news type; Offset is
            // changed after each page to move through the feed.
            WebParameter wp = new WebParameter() { Newstype = catId };
            string addr = wp.AddressUpdate;
            int cnt = 0;
            // A separate instance is used so this instance's own fields are left unchanged. The
            // returned idnews marks where the new part of the feed ends.
            int guid = new UpdateDb(AppStartupPath).GetMaxGuId(category);
            int mostamarrows;
            List<UpdateDb> items = new List<UpdateDb>();

            bool isContinue = true;
            while (isContinue)
            {
                DataSet ds = new DataSet();
                try
                {
                    System.Net.HttpWebRequest hwr = (System.Net.HttpWebRequest)(System.Net.WebRequest.Create(addr));
                    System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
                    // DTD processing is ignored and no resolver is set, so the parser does not
                    // load external entities or DTDs named in the feed.
                    settings.DtdProcessing = System.Xml.DtdProcessing.Ignore;
                    settings.XmlResolver = null;
                    // The response is closed after reading, or the next request waits for a free connection.
                    using (System.Net.WebResponse response = hwr.GetResponse())
                    using (System.Xml.XmlReader xr = System.Xml.XmlReader.Create(response.GetResponseStream(), settings))
                    {
                        ds.ReadXml(xr);
                    }
                    // A page with no item table ends paging; the items collected so far are still
                    // saved.
                    if (ds.Tables["item"] == null) break;
                    mostamarrows = ds.Tables["item"].Rows.Count;
                    foreach (DataRow dr in ds.Tables["item"].Rows)
                    {
                        try
                        {
                            // Reaching the stored idnews stops collection. That item and
                            // everything after it in the feed are already in the database. When
                            // GetMaxGuId returned 0, no row stops here unless its guid is 0.
                            if (guid == Convert.ToInt32(dr["guid"]))
                            {
                                isContinue = false;
                                break;
                            }
                            // A row with a missing column or an unconvertible value throws inside
                            // this try and is skipped by the empty catch.
                            UpdateDb ndb = new UpdateDb(AppStartupPath)
                            {
                                Title = Convert.ToString(dr["title"]),
                                Guid = Convert.ToInt32(dr["guid"]),
                                Categorystr = Convert.ToString(dr["category"]),
                                Description = Convert.ToString(dr["description"]),
                                PubDate = Convert.ToDateTime(dr["pubDate"])
                            };
                            items.Add(ndb);
                        }
                        catch
                        { }
                    }
                }
                finally
                {
                    ds.Dispose();
                }
                // Offset grows by the full row count of the page, including skipped rows, so the
                // next request starts after every row already read.
                wp.Offset += mostamarrows;
                addr = wp.AddressUpdate;
            }
            // Items are saved in reverse of feed order. With feed guids 105, 104, 103 and stored
            // idnews 103, 104 is saved first, then 105, and 2 is returned.
            for (int i = items.Count - 1; i >= 0; i--)
            {
                if (items[i].Save()) cnt++;
            }
            // Counts only the items for which Save reported success, so items whose save failed
            // are not included.
            return cnt;
        }
        /// <summary>
        /// ذخیره تغییرات در بانک اطلاعاتی
        /// </summary>
        public bool Save()
        {
            return InsertText(InsertTitle());
        }
        /// <summary>
        /// محاسبه حداکثر آی دی شماره گویندگان داده شده
        /// </summary>
        public int GetMaxGuId(CategoryName categoryName)
        {
            // Stays 0 when the category has no stored rows or the query fails.
            int result = 0;

            // Uses the same 3/4 mapping as GoyandeId, so the lookup covers the rows that Save
            // writes for that category.
            int goyande = (categoryName == CategoryName.Bayanat) ? 3 : 4;
            using (OleDbConnection con = new OleDbConnection(Connectionstring))
            {
                // Returns the idnews of the row with the latest tarikh, not the largest idnews,
                // because the rows are sorted by tarikh.
                String sql = "SELECT TOP 1 idnews FROM tb_tit WHERE (idgoyande = @id) ORDER BY tarikh DESC";
                OleDbCommand cmd = new OleDbCommand(sql, con);
                // OleDb binds parameters by position, not by name, so the order of the
                // AddWithValue calls must match the placeholders in the SQL.
                cmd.Parameters.AddWithValue("@id", goyande);

                try
                {
                    con.Open();
                    OleDbDataReader rdr = cmd.ExecuteReader();
                    if (rdr != null)
                    {
                        if (rdr.Read())
                        {
                            result = Convert.ToInt32(rdr.GetValue(0));

                            rdr.Close();
                        }
                    }
                }
                catch
                {
                    con.Close();
                    result = 0;
                }
                finally
                {
                    con.Close();
                    con.Dispose();
                }
            }
            return result;
        }
        #endregion
        #region Private Functions
        /// <summary>
        /// ذخیره تغییرات در بانک اطلاعاتی
        /// </summary>
        private int InsertTitle()
        {
            // Return codes: a positive row id when found or inserted, -1 when an exception occurs,
            // and -2 when the insert affected no rows or the row could not be read back.
            int rs = -2;

            using (OleDbConnection con = new OleDbConnection(Connectionstring))
            {
                // All five columns are matched, so an item already stored with the same values
                // reuses its row instead of adding a duplicate.
                String sql = "SELECT id FROM Tb_tit WHERE(pid=@pid)AND(tit=@tit)AND(tarikh=@tarikh)AND(idgoyande=@idgoyande)AND(idnews=@idnews)";
                OleDbCommand cmd = new OleDbCommand(sql, con);
                // The values are added in the same order as the placeholders, which OleDb requires
                // because it binds by position.
                cmd.Parameters.AddWithValue("@pid", Pid);
                cmd.Parameters.AddWithValue("@tit", Title);
                cmd.Parameters.AddWithValue("@tarikh", Tarikhbiformat);
                cmd.Parameters.AddWithValue("@idgoyande", GoyandeId);
                cmd.Parameters.AddWithValue("@idnews", Guid);

                try
                {
                    con.Open();
                    OleDbDataReader rdr = cmd.ExecuteReader();
                    if (rdr != null && rdr.Read())
                    {
                        rs = rdr.GetInt32(0);
                    }
                    else
                    {
                        // A new command is built because both the SQL and its parameter list
                        // change; the values are the same five, in the same order.
                        sql = "INSERT INTO Tb_tit(pid, tit, tarikh, idgoyande, idnews)VALUES (@pid,@tit,@tarikh,@idgoyande,@idnews)";
                        cmd = new OleDbCommand(sql, con);
                        cmd.Parameters.AddWithValue("@pid", Pid);
                        cmd.Parameters.AddWithValue("@tit", Title);
                        cmd.Parameters.AddWithValue("@tarikh", Tarikhbiformat);
                        cmd.Parameters.AddWithValue("@idgoyande", GoyandeId);
                        cmd.Parameters.AddWithValue("@idnews", Guid);

                        if (cmd.ExecuteNonQuery() > 0)
                        {
                            // The new id is found by querying again with the same five values; if
                            // several rows match, the first one read is returned.
                            sql = "SELECT id FROM Tb_tit WHERE(pid=@pid)AND(tit=@tit)AND(tarikh=@tarikh)AND(idgoyande=@idgoyande)AND(idnews=@idnews)";
                            cmd = new OleDbCommand(sql, con);
                            cmd.Parameters.AddWithValue("@pid", Pid);
                            cmd.Parameters.AddWithValue("@tit", Title);
                            cmd.Parameters.AddWithValue("@tarikh", Tarikhbiformat);
                            cmd.Parameters.AddWithValue("@idgoyande", GoyandeId);
                            cmd.Parameters.AddWithValue("@idnews", Guid);
                            rdr = cmd.ExecuteReader();
                            if (rdr != null && rdr.Read())
                            {
                                rs = rdr.GetInt32(0);
                            }
                        }
                    }
                }
                catch
                {
                    // Any database error becomes -1, which InsertText treats as a failed save.
                    con.Close();
                    rs = -1;
                }
                finally
                {
                    con.Dispose();
                }
            }
            return rs;
        }
        /// <summary>
        /// ذخیره تغییرات در بانک اطلاعاتی
        /// </summary>
        private bool InsertText(int titleid)
        {
            // Zero and the negative codes from InsertTitle stop here, so no text row is written
            // without a title row.
            if (titleid <= 0)
                return false;

            bool rs = false;

            using (OleDbConnection con = new OleDbConnection(Connectionstring))
            {
                try
                {

                    // A text row is treated as present when both the title id and the dated title
                    // match; Text is not compared.
                    String sql = "SELECT ID FROM Tb_txt WHERE (idtbtit=@idtbtit AND tit=@tit)";
                    OleDbCommand cmd = new OleDbCommand(sql, con);
                    cmd.Parameters.AddWithValue("@idtbtit", titleid);
                    cmd.Parameters.AddWithValue("@tit", TitleFarei);
                    con.Open();
                    OleDbDataReader rdr = cmd.ExecuteReader();
                    if (rdr != null && rdr.Read())
                    {
                        // An existing row counts as success, so saving the same item again still
                        // returns true.
                        rs = (rdr.GetInt32(0) > 0);
                        rdr.Close();
                    }
                    else
                    {
                        // idtbjs and idtbsound are always written as 1; only the title id, dated
                        // title and cleaned text come from the item.
                        sql = "INSERT INTO Tb_txt(idtbtit, tit, txt, idtbjs, idtbsound)VALUES (@idtbtit,@tit,@txt,1,1)";
                        cmd = new OleDbCommand(sql, con);
                        cmd.Parameters.AddWithValue("@idtbtit", titleid);
                        cmd.Parameters.AddWithValue("@tit", TitleFarei);
                        cmd.Parameters.AddWithValue("@txt", Text);
                        // Success means the insert reported at least one affected row.
                        rs = (cmd.ExecuteNonQuery() > 0);
                    }
                }
                catch
                {
                    // Any exception during the lookup or the insert makes the save report false.
                    con.Close();
                    rs = false;
                }
                finally
                {
                    con.Close();
                    con.Dispose();
                }
            }
            return rs;
        }
        #endregion
    }
}
