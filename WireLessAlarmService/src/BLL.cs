/*
 * Gives callers one entry point for alarm data by handing each call to one of two data-access
 * objects. Most calls go to a SQL-backed DALSQL instance, while weight-change records and the
 * cheat value go to a DALOleDb instance. The Add methods for alarms, signal addresses and switch
 * records supply Program.ConnType themselves, many other methods take a connection type from the
 * caller, and the Where-clause methods pass none. Only alarm code generation and the connectivity
 * check hold logic of their own.
 */
namespace WireLessAlarmService
{
    using System;
    using System.Data;

    public class BLL
    {
        /// <summary>
        /// Created with each BLL instance and used for every call except the weight-change and
        /// cheat-value ones.
        /// </summary>
        private DALSQL dal = new DALSQL();
        /// <summary>
        /// Serves only AddWeightChangeList, DeleteWeightChangeList and QueryCheatValue, none of
        /// which take a connection type.
        /// </summary>
        private DALOleDb oledb = new DALOleDb();

        public int AddAlarmInfo(string strClientCode, string strClientName, string strChannelType, decimal decCheatValue, string strTruckNumber, string strGuestName, string strRFID, string strIcCard, string strOperatorName, string datIcDateTime, string decTruckWeight, string strRemark, string strSMSInfo, string strSMSFlag)
        {
            // The connection type comes from the static Program.ConnType, so every alarm insert
            // goes to whichever connection that field selects at call time.
            return this.dal.AddAlarmInfo(Program.ConnType, strClientCode, strClientName, strChannelType, decCheatValue, strTruckNumber, strGuestName, strRFID, strIcCard, strOperatorName, datIcDateTime, decTruckWeight, strRemark, strSMSInfo, strSMSFlag);
        }

        public int AddSignalAddress(string strClientCode, string strClientName, string strAddress, DateTime datTime, string strBelong, string strRemark)
        {
            return this.dal.AddSignalAddress(Program.ConnType, strClientCode, strClientName, strAddress, datTime, strBelong, strRemark);
        }

        public int AddSwitchRecord(string strClientCode, string strClientName, DateTime datSwitchTime, string strCurrentState, string strRemark)
        {
            return this.dal.AddSwitchRecord(Program.ConnType, strClientCode, strClientName, datSwitchTime, strCurrentState, strRemark);
        }

        public int AddWeightChangeList(DateTime datWeightTime, decimal decWeightData)
        {
            return this.oledb.AddWeightChangeList(datWeightTime, decWeightData);
        }

        /// <summary>
        /// Builds the next alarm code as ClientID, then today's yyMMdd stamp, then a three-digit
        /// serial: if today's stamp is D and the highest stored code is "C1D007", the result is
        /// "C1D008".
        /// </summary>
        public string CreateCode(int ConnType, string ClientID)
        {
            string strLastCode;
            string strDate = DateTime.Now.ToString("yyMMdd");
            string strCode = "";
            // Doubles single quotes for the SQL literal and brackets the LIKE wildcards, so the
            // ClientID is matched only as a literal prefix.
            string strSafeClientID = (ClientID ?? "").Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("_", "[_]");
            // Descending order on the string column puts the highest code for this prefix first;
            // no row means numbering starts at 001.
            if (this.dal.GetObject(ConnType, "select top 1 strCode from tbAlarm where strCode like '" + strSafeClientID + "%' order by strCode desc") == null)
            {
                strLastCode = "";
            }
            else
            {
                // The same query runs again here to read the value that the null check found.
                strLastCode = Convert.ToString(this.dal.GetObject(ConnType, "select top 1 strCode from tbAlarm where strCode like '" + strSafeClientID + "%' order by strCode desc"));
            }
            long intSn = 0;
            if (strLastCode == "")
            {
                intSn += 1;
                strCode = ClientID + strDate + intSn.ToString("000");
            }
            else if (strLastCode != "")
            {
                // Reads the six date characters right after the prefix; a stored code with fewer
                // than ClientID.Length + 6 characters makes Substring throw
                // ArgumentOutOfRangeException.
                string strLastDate = strLastCode.Substring(ClientID.Length, 6);
                if (strLastDate == strDate)
                {
                    // Continues today's sequence: "007" parses to 7 and becomes 8. Past 999 the
                    // "000" format still prints all digits, so the serial becomes four characters,
                    // "1000".
                    intSn = Convert.ToInt64(strLastCode.Substring(ClientID.Length + 6, 3)) + 1;
                    strCode = ClientID + strDate + intSn.ToString("000");
                }
                else
                {
                    // The latest code is from another day, so today's sequence restarts at "001".
                    intSn += 1;
                    strCode = ClientID + strDate + intSn.ToString("000");
                }
            }
            return strCode;
        }

        public int DeleteAlarmInfo(string strWhere)
        {
            // The condition text is passed through unchanged; callers build the whole filter.
            return this.dal.DeleteAlarmInfo(strWhere);
        }

        public int DeleteShareDataBase(int ConnType, string strClientCode)
        {
            return this.dal.DeleteShareDataBase(ConnType, strClientCode);
        }

        public int DeleteSignalAddress(string strWhere)
        {
            return this.dal.DeleteSignalAddress(strWhere);
        }

        public int DeleteSwitchRecord(string strWhere)
        {
            return this.dal.DeleteSwitchRecord(strWhere);
        }

        public int DeleteWeightChangeList()
        {
            return this.oledb.DeleteWeightChangeList();
        }

        public int ExecuteSQL(int ConnType, string strSql)
        {
            return this.dal.ExecuteSQL(ConnType, strSql);
        }

        public string GeiDisplayFlag(int ConnType, string strDescribe)
        {
            return this.dal.GeiDisplayFlag(ConnType, strDescribe);
        }

        public DataSet GetDataSet(int ConnType, string strSql)
        {
            return this.dal.GetDataSet(ConnType, strSql);
        }

        public bool IsConnectDatabase()
        {
            bool blnConnected = false;
            // The && operator skips the server check when the client check already fails, and the
            // result is true only when both connections report connected.
            if (this.dal.IsConnectedClient() && this.dal.IsConnectedServer())
            {
                blnConnected = true;
            }
            return blnConnected;
        }

        public bool IsUnLocak(int ConnType, string strClientCode)
        {
            return this.dal.IsUnLocak(ConnType, strClientCode);
        }

        public DataSet QueryAlarmInfo(string strWhere)
        {
            return this.dal.QueryAlarmInfo(strWhere);
        }

        public decimal QueryCheatValue()
        {
            return this.oledb.QueryCheatValue();
        }

        public DataSet QuerySignalAddress(string strWhere)
        {
            return this.dal.QuerySignalAddress(strWhere);
        }

        public DataSet QuerySwitchRecord(string strWhere)
        {
            return this.dal.QuerySwitchRecord(strWhere);
        }

        public string QuerySwitchRecordStatus(int ConnType, string strClientCode)
        {
            return this.dal.QuerySwitchRecordStatus(ConnType, strClientCode);
        }

        public int SaveShareDataBase(int ConnType, string strClientCode, string strChannelType, decimal decCheatValue, string strTruckNumber, string strGuestName, string strRFID, string strIcCard, string strOperatorName, string datIcDateTime, string decTruckWeight, int intCount)
        {
            // Forwards the caller's ConnType rather than Program.ConnType, as the other Save
            // methods below also do.
            return this.dal.SaveShareDataBase(ConnType, strClientCode, strChannelType, decCheatValue, strTruckNumber, strGuestName, strRFID, strIcCard, strOperatorName, datIcDateTime, decTruckWeight, intCount);
        }

        public int SaveSignalAddressCheatValue(int ConnType, string strClientCode, decimal decCheatValue)
        {
            return this.dal.SaveSignalAddressCheatValue(ConnType, strClientCode, decCheatValue);
        }

        public int SaveSignalAddressCount(int ConnType, string strClientCode, int intCount)
        {
            return this.dal.SaveSignalAddressCount(ConnType, strClientCode, intCount);
        }

        public int SaveSignalAddressType(int ConnType, string strClientCode, string strChannelType)
        {
            return this.dal.SaveSignalAddressType(ConnType, strClientCode, strChannelType);
        }
    }
}
