namespace ObveVik
{
    using System;
    using System.Data.OleDb;

    /// <summary>
    /// Reads the earliest and latest tarikh for speaker groups 2, 3 and 4 and splits each date
    /// number into year, month and day.
    /// </summary>
    public class MaxMinDate
    {
        private string connectionstring;

        /// <summary>
        /// Refresh runs right away, so the values are loaded as soon as the object is built.
        /// </summary>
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

        public int EmemMaxInt { get; set; }
        public int EmamMaxSale
        {
            // Dates are stored as yyyymmdd numbers: 13890215 gives year 89, month 2, day 15. Only
            // the last two digits of the year are kept.
            get { return ((EmemMaxInt/10000)%100); }
        }
        public int EmamMaxMahe
        {
            get { return (EmemMaxInt / 100) % 100; }
        }
        public int EmamMaxRoze
        {
            get { return EmemMaxInt %100; }
        }

        public string EmemMaxStr
        {
            get { return String.Format("{0:00}/{1:00}/{2:00}", EmamMaxSale, EmamMaxMahe % 100, EmamMaxRoze); }
        }

        public int EmemMinInt { get; set; }
        public int EmamMinSale { get { return ((EmemMinInt / 10000) % 100); } }
        public int EmamMinMahe { get { return ((EmemMinInt / 100) % 100); } }
        public int EmamMinRoze { get { return (EmemMinInt %100); } }

        public string EmemMinStr
        {
            get { return String.Format("{0:00}/{1:00}/{2:00}", EmamMinSale, EmamMinMahe, EmamMinRoze); }
        }

        public int AghMaxInt { get; set; }
        public int AghaMaxSale { get { return ((AghMaxInt / 10000) % 100); } }
        public int AghaMaxMahe { get { return ((AghMaxInt / 100) % 100); } }
        public int AghaMaxRoze { get { return (AghMaxInt % 100); } }
        public string AghMaxStr
        {
            get { return string.Format("{0:00}/{1:00}/{2:00}",AghaMaxSale,AghaMaxMahe,AghaMaxRoze); }
        }

        public int AghMinInt { get; set; }
        public int AghaMinSale { get { return ((AghMinInt / 10000) % 100); } }
        public int AghaMinMahe { get { return ((AghMinInt / 100) % 100); } }
        public int AghaMinRoze { get { return (AghMinInt % 100); } }
        public string AghaMinStr
        {
            get { return String.Format("{0:00}/{1:00}/{2:00}", AghaMinSale, AghaMinMahe, AghaMinRoze); }
        }

        public void Refresh()
        {
            // Zero means no data; each value stays 0 if its group has no rows or the query fails.
            AghMaxInt = AghMinInt = EmemMaxInt = EmemMinInt = 0;
            
            using (OleDbConnection oDBConnect = new OleDbConnection(Connectionstring))
            {
                const string melisql = "SELECT idgoyande, MIN(tarikh), MAX(tarikh) FROM  Tb_tit GROUP BY idgoyande HAVING (idgoyande = 2 OR idgoyande = 3 OR idgoyande = 4)";
                using (OleDbCommand oDBCommand = new OleDbCommand(melisql, oDBConnect))
                {
                    try
                    {
                        oDBConnect.Open();
                        OleDbDataReader odDBDataRd = oDBCommand.ExecuteReader();
                        // i is counted but never used; each loop pass handles one speaker group
                        // row.
                        for (int i = 0; odDBDataRd != null && odDBDataRd.Read(); i++)
                        {
                            switch (Convert.ToInt32(odDBDataRd.GetValue(0)))
                            {
                                case 2: //emam ba mudgat
                                    {
                                        EmemMinInt = Convert.ToInt32(odDBDataRd.GetValue(1));
                                        EmemMaxInt = Convert.ToInt32(odDBDataRd.GetValue(2));
                                        
                                        break;
                                    }
                                case 3://aghai
                                case 4://maghamat
                                    {
                                        // Groups 3 and 4 share one range: the lowest minimum and
                                        // the highest maximum of the two win. A zero minimum is
                                        // read as not set yet.
                                        AghMinInt = (AghMinInt == 0)
                                                        ? Convert.ToInt32(odDBDataRd.GetValue(1))
                                                        : ((Convert.ToInt32(odDBDataRd.GetValue(1)) < AghMinInt)
                                                               ? Convert.ToInt32(odDBDataRd.GetValue(1))
                                                               : AghMinInt);

                                        AghMaxInt = (Convert.ToInt32(odDBDataRd.GetValue(2)) > AghMaxInt)
                                                    ? Convert.ToInt32(odDBDataRd.GetValue(2))
                                                    : AghMaxInt;
                                        break;

                                    }
                            }
                        }
                        if (odDBDataRd != null) odDBDataRd.Close();
                    }
                    catch 
                    {
                        // Any query error is swallowed and the values stay 0; the connection is
                        // closed here and again in finally.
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
