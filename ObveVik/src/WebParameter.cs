/*
 * Builds query addresses for a news web API from a set of typed settings. Each setting has a plain
 * property holding the value and a companion string property that renders it as a query fragment
 * such as "&limit=5". Ids and years of zero, and a blank format, render as nothing, so they drop
 * out of the query. Address, AddressUpdate and AddressFull join different subsets of these
 * fragments after the same base address. The constructor calls Clear to set defaults, and
 * OffsetNext advances the offset by the page size for paging.
 */
namespace ObveVik
{
    using System;
    using System.Globalization;

    public class WebParameter
    {
        private int newstype;
        private int limit;
        private int offset;
        private int newsid;
        private int fromyear;
        private int toyear;
        private string responseformat;
        private bool returnbody;
        private bool returnlead;
        private Orderlist orderby;

        public int Version { get; set; }
        public string Ver
        { 
            get
            {
                // No leading ampersand, because in every address this fragment comes first,
                // straight after the question mark.
                return string.Format("ver={0}",Version);

            }
        }

        public int Newstype
        {
            get { return newstype; }
            set { newstype = value; }
        }

        public string NewsType
        {
            get
            {
                return string.Format("&news_type={0}", Newstype);
            }
        }

        /// <summary>
        /// Page size, and also the step that OffsetNext adds to Offset.
        /// </summary>
        public int Limiti
        {
            get { return limit; }
            set { limit = value; }
        }

        public string Limit
        {
            get
            {
                return string.Format("&limit={0}", Limiti);
            }
        }

        public int Offset
        {
            get { return offset; }
            set { offset = value; }
        }

        public string OffSet
        {
            get
            {
                return string.Format("&offset={0}", Offset);
            }

        }

        public int Newsid
        {
            get { return newsid; }
            set { newsid = value; }
        }

        public string NewsId
        {
            get
            {
                // Zero means no id filter, so the fragment is left out rather than sent as
                // news_id=0.
                return (Newsid==0)?string.Empty:string.Format("&news_id={0}", Newsid);
            }
        }

        public int Fromyear
        {
            get { return fromyear; }
            set { fromyear = value; }
        }

        public string FromYear
        {
            get
            {
                return (Fromyear==0)? string.Empty: string.Format("&from_year={0}", Fromyear); }
        }

        public int Toyear
        {
            get { return toyear; }
            set { toyear = value; }
        }
        public string ToYear
        {
            get { return (Toyear==0)? string.Empty:string.Format("&to_year={0}", Toyear); }
        }

        public string Responseformat
        {
            get { return responseformat; }
            set { responseformat = value; }
        }
        public string ResponseFormat
        {
            // Text of only whitespace drops the parameter; Clear sets "rss", so by default
            // "&response_format=rss" is produced, and only AddressFull includes it.
            get { return (Responseformat.Trim().Length>0) ? string.Format("&response_format={0}", Responseformat):string.Empty; }
        }

        public bool Returnbody
        {
            get { return returnbody; }
            set { returnbody = value; }
        }
        public string ReturnBody
        {
            get
            {
                // Formatting a bool gives "True" or "False", so the default settings give
                // "&return_body=True".
                return string.Format("&return_body={0}", Returnbody);
            }
        }

        public bool Returnlead
        {
            get { return returnlead; }
            set { returnlead = value; }
        }
        public string ReturnLead
        {
            get { return string.Format("&return_lead={0}", Returnlead); }
        }

        public Orderlist Orderby
        {
            get { return orderby; }
            set { orderby = value; }
        }

        public string OrderByStr
        {
            get
            {
                switch (Orderby)
                {
                    case Orderlist.DateAsc: return "&order=date_asc";
                    case Orderlist.DateDesc: return "&order=date_desc";
                    case Orderlist.IdAsc: return "&order=id_asc";
                    case Orderlist.IdDesc: return "&order=id_desc";
                    // Any value outside the four named members, including 0, which no member holds
                    // since the enum starts at 1, falls back to date_desc.
                    default:
                        return "&order=date_desc";
                }
            }
        }

        public int Fromnewsid
        {
            get { return fromnewsid; }
            set { fromnewsid = value; }
        }

        public string FromNewsId
        {
            get
            {
                return (Fromnewsid == 0) ? string.Empty : string.Format("&from_news_id={0}", Fromnewsid);
            }

        }

        public int Tonewsid
        {
            get { return tonewsid; }
            set { tonewsid = value; }
        }

        public string ToNewsId
        {
            get
            {
                return (Tonewsid == 0) ? string.Empty : string.Format("&to_news_id={0}", Tonewsid);
            }
        }


        public string Address 
        {
            get
            {
                // With Clear's defaults the query is
                // "ver=1&news_type=2&limit=5&offset=0&return_body=True&return_lead=False&order=date_desc";
                // the id, year and format filters are not part of this address.
                return string.Format("http://farsi.khamenei.ir/developer/api/news?{0}{1}{2}{3}{4}{5}{6}", Ver, NewsType, Limit, OffSet, ReturnBody, ReturnLead, OrderByStr);
            }
        }

        public string AddressUpdate
        {
            get
            {
                // An offset of 0 or 1 is left out of the query, and limit is placed last; offset
                // 10 with limit 5 ends the query with "&order=date_desc&offset=10&limit=5".
                return string.Format("http://farsi.khamenei.ir/developer/api/news?{0}{1}{2}{3}{4}{5}{6}", Ver, NewsType,
                    ReturnBody, ReturnLead, OrderByStr, (Offset <= 1) ? "" : OffSet, Limit);
            }
        }

        public string AddressFull
        {
            get
            {
                // Joins every fragment; zero ids and years and a blank format add empty strings,
                // so only the filters that are set appear.
                return string.Format("http://farsi.khamenei.ir/developer/api/news?{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}{11}{12}"
                    , Ver, NewsType, Limit, OffSet, NewsId, FromYear, ToYear, ResponseFormat, ReturnBody, ReturnLead, OrderByStr, FromNewsId, ToNewsId);
            }           
        }


        /// <summary>
        /// Returns the year number of the current local date in the Persian calendar.
        /// </summary>
        public int GetYearNow()
        {
            PersianCalendar pc = new PersianCalendar();
            return pc.GetYear(DateTime.Now);
        }

        public void OffsetNext()
        {
            // Moves to the next page: with Limiti at 5, Offset goes 0, 5, 10 on successive calls.
            Offset += Limiti;
        }

        public WebParameter()
        {
            Clear();
        }

        /// <summary>
        /// Restores the defaults: version 1, news type 2, five items per page from offset 0, no id
        /// or year filters, rss format, body on, lead off, newest first.
        /// </summary>
        public void Clear()
        {
            Version = 1;
            Newstype = 2;
            Limiti = 5;
            Offset = 0;
            Newsid = 0;
            Toyear = Fromyear = 0;
            Tonewsid = Fromnewsid = 0;
            Responseformat = "rss";
            Returnbody = true;
            Returnlead = false;
            Orderby = Orderlist.DateDesc;
        }

        #region Enum

        /// <summary>
        /// Values start at 1, so a default-initialized Orderlist is 0 and matches none of these
        /// names.
        /// </summary>
        public enum Orderlist
        {
            DateAsc = 1,
            DateDesc,
            IdAsc, 
            IdDesc
        }

        /// <summary>
        /// Backing fields for Tonewsid and Fromnewsid; Clear zeroes both, which leaves ToNewsId and
        /// FromNewsId empty.
        /// </summary>
        private int tonewsid;
        private int fromnewsid;
        #endregion
    }
}
