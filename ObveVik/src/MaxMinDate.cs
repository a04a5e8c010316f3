/*
 * Reads the smallest and largest tarikh values from Tb_tit for idgoyande 2, 3 and 4 and keeps them
 * as packed integers. Derived properties split each integer into its last two year digits, month
 * and day, and format them as two-digit strings. The constructor takes its connection string from
 * a Fild built from the given argument, then runs Refresh at once, so the values are ready after
 * construction. Id 2 fills the Emam pair alone, while ids 3 and 4 are merged into the single Agha
 * pair.
 */
namespace ObveVik
{
    using System;
    using System.Data.OleDb;

    public class MaxMinDate
    {
        /// <summary>
        /// Set through the public setter; the getter is private, so outside code can replace the
        /// connection string but not read it back. A new value takes effect on the next Refresh
        /// call.
        /// </summary>
        private string connectionstring;

        public MaxMinDate(string appstart)
        {
            Connectionstring = new Fild(appstart).Connectionstring;
            Refresh();
        }

        public string Connectionstring
        {
            private get { return connectionstring; }
            set { connectionstring = value; }
        }

        /// <summary>
        /// Packed value read straight from MIN or MAX of tarikh; the split properties below assume
        /// its digits run year, two-digit month, two-digit day.
        /// </summary>
        public int EmamMaxInt { get; set; }
        public int EmamMaxSale
        {
            // Keeps only the last two year digits: 13920415 / 10000 = 1392, and 1392 % 100 = 92.
            get { return ((EmamMaxInt/10000)%100); }
        }
        public int EmamMaxMahe
        {
            get { return (EmamMaxInt / 100) % 100; }
        }
        public int EmamMaxRoze
        {
            get { return EmamMaxInt %100; }
        }

        /// <summary>
        /// For 13920415 this gives "92/04/15"; a value left at 0 gives "00/00/00".
        /// </summary>
        public string EmamMaxStr
        {
            get { return String.Format("{0:00}/{1:00}/{2:00}", EmamMaxSale, EmamMaxMahe % 100, EmamMaxRoze); }
        }

        public int EmamMinInt { get; set; }
        public int EmamMinSale { get { return ((EmamMinInt / 10000) % 100); } }
        public int EmamMinMahe { get { return ((EmamMinInt / 100) % 100); } }
        public int EmamMinRoze { get { return (EmamMinInt %100); } }

        public string EmamMinStr
        {
            get { return String.Format("{0:00}/{1:00}/{2:00}", EmamMinSale, EmamMinMahe, EmamMinRoze); }
        }

        public int AghaMaxInt { get; set; }
        public int AghaMaxSale { get { return ((AghaMaxInt / 10000) % 100); } }
        public int AghaMaxMahe { get { return ((AghaMaxInt / 100) % 100); } }
        public int AghaMaxRoze { get { return (AghaMaxInt % 100); } }
        public string AghaMaxStr
        {
            get { return string.Format("{0:00}/{1:00}/{2:00}",AghaMaxSale,AghaMaxMahe,AghaMaxRoze); }
        }

        public int AghaMinInt { get; set; }
        public int AghaMinSale { get { return ((AghaMinInt / 10000) % 100); } }
        public int AghaMinMahe { get { return ((AghaMinInt / 100) % 100); } }
        public int AghaMinRoze { get { return (AghaMinInt % 100); } }
        public string AghaMinStr
        {
            get { return String.Format("{0:00}/{1:00}/{2:00}", AghaMinSale, AghaMinMahe, AghaMinRoze); }
        }

        public void Refresh()
        {
            // All four values are reset to zero first, so an id missing from the result, or a
            // failed query, leaves zeros instead of values from an earlier call.
            AghaMaxInt = AghaMinInt = EmamMaxInt = EmamMinInt = 0;
            
            using (OleDbConnection oDBConnect = new OleDbConnection(Connectionstring))
            {
                // HAVING keeps only groups 2, 3 and 4, giving one row per id with its earliest and
                // latest tarikh; the reader below indexes the columns as 0 for the id, 1 for the
                // minimum and 2 for the maximum.
                const string sql = "SELECT idgoyande, MIN(tarikh), MAX(tarikh) FROM  Tb_tit GROUP BY idgoyande HAVING (idgoyande = 2 OR idgoyande = 3 OR idgoyande = 4)";
                using (OleDbCommand oDBCommand = new OleDbCommand(sql, oDBConnect))
                {
                    try
                    {
                        oDBConnect.Open();
                        OleDbDataReader odDBDataRd = oDBCommand.ExecuteReader();
                        // The counter i is never read; the loop simply runs until the reader has
                        // no more rows.
                        for (int i = 0; odDBDataRd != null && odDBDataRd.Read(); i++)
                        {
                            switch (Convert.ToInt32(odDBDataRd.GetValue(0)))
                            {
                                case 2: //emam ba mudgat
                                    {
                                        EmamMinInt = Convert.ToInt32(odDBDataRd.GetValue(1));
                                        EmamMaxInt = Convert.ToInt32(odDBDataRd.GetValue(2));
                                        
                                        break;
                                    }
                                case 3://aghai
                                case 4://maghamat
                                    {
                                        // Zero marks the Agha minimum as not yet set, so the first
                                        // of rows 3 and 4 seeds it and the next keeps the smaller
                                        // value; minimums 13900101 and 13880303 end as 13880303.
                                        AghaMinInt = (AghaMinInt == 0)
                                                        ? Convert.ToInt32(odDBDataRd.GetValue(1))
                                                        : ((Convert.ToInt32(odDBDataRd.GetValue(1)) < AghaMinInt)
                                                               ? Convert.ToInt32(odDBDataRd.GetValue(1))
                                                               : AghaMinInt);

                                        // The maximum starts at zero, so any positive value
                                        // replaces it and the larger of the two rows wins;
                                        // maximums 13920505 and 13910101 end as 13920505.
                                        AghaMaxInt = (Convert.ToInt32(odDBDataRd.GetValue(2)) > AghaMaxInt)
                                                    ? Convert.ToInt32(odDBDataRd.GetValue(2))
                                                    : AghaMaxInt;
                                        break;

                                    }
                            }
                        }
                        if (odDBDataRd != null) odDBDataRd.Close();
                    }
                    catch 
                    {
                        // Any exception from opening or reading stops here without reaching the
                        // caller; the properties keep the zeros from the reset, or whatever values
                        // were read before the failure.
                        oDBConnect.Close();
                    }
                    finally
                    {
                        oDBConnect.Close();
                    }
                }
            }
        }

    }
}
