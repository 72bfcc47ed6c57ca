/*
 * Wraps all SQL access for the alarm program over two connections, one to a client database and
 * one to a server database, whose strings come from GetConnctionString when the object is built.
 * Methods that take ConnType send the statement to the client helper when it is 0 and to the
 * server helper for any other value. The Query and Delete methods that take only a WHERE text use
 * Program.ConnType instead. Statements are built by string concatenation: text values pass through
 * SqlText, which doubles single quotes, while WHERE texts are inserted as given. New rows take
 * their key either from AutoCreateSn, as the highest existing number plus one, or, for alarm
 * records, from AutoCreateAlarmInfoCode, as the client code, today's date and a five-digit daily
 * sequence. The Save, Add and DeleteShareDataBase methods turn any database exception into a
 * result of 0.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using System.Data;
using DotNet.Common.DBUtility;

namespace WireLessAlarmService
{
    public class DALSQL
    {
        #region 连接字符串
        /// <summary>
        /// These strings are kept as fields because IsConnectedClient and IsConnectedServer open
        /// their own SqlConnection from them instead of going through the helpers.
        /// </summary>
        string strConnClient, strConnServer;
        #endregion


        #region 链接数据库
        /// <summary>
        /// SQL_Client serves ConnType 0 and SQL_Server every other value. Both are created once in
        /// the constructor and reused by every call.
        /// </summary>
        DotNet.Common.DBUtility.DbHelperSQLCH SQL_Client;
        DotNet.Common.DBUtility.DbHelperSQLCH SQL_Server;
        public DALSQL()
        {
            strConnClient = DotNet.Common.DBUtility.GetConnctionString.ConnectionStringClient;
            strConnServer = DotNet.Common.DBUtility.GetConnctionString.ConnectionStringServer;

            SQL_Client = new DbHelperSQLCH(strConnClient);
            SQL_Server = new DbHelperSQLCH(strConnServer);
        }
        #endregion

        //转义SQL字符串中的单引号
        private static string SqlText(string strValue)
        {
            // Doubling each quote keeps a value inside its '...' literal, so O'Neil becomes
            // O''Neil. Null stays null, and concatenating null into the SQL text gives an empty
            // string, so the column receives ''. Only quotes are changed; LIKE wildcards such as %
            // pass through unchanged.
            if (strValue == null)
                return null;
            return strValue.Replace("'", "''");
        }

        //条件文本：空则不加 WHERE
        private static string Where(string strWhere)
        {
            // The condition text is used verbatim, so callers must pass valid SQL without the
            // WHERE keyword. "intCode=3" gives " WHERE intCode=3", while null or "" leaves no
            // clause, so the statement covers the whole table.
            return string.IsNullOrEmpty(strWhere) ? "" : " WHERE " + strWhere;
        }


        #region 数据库返回查询
        //获得数据集
        public DataSet GetDataSet(int ConnType, string strSql)
        {
            // Any ConnType other than 0, including negative values, goes to the server connection.
            if (ConnType == 0)
                return this.SQL_Client.Query(strSql);
            else
                return this.SQL_Server.Query(strSql);
        }

        //获得单值
        public object GetObject(int ConnType, string strSql)
        {
            if (ConnType == 0)
                return this.SQL_Client.GetSingle(strSql);
            else
                return this.SQL_Server.GetSingle(strSql);
        }

        //执行SQL
        public int ExecuteSQL(int ConnType, string strSql)
        {
            // Unlike the Save and Add methods, this method does not catch exceptions from
            // ExecuteSql, so they reach the caller.
            if (ConnType == 0)
                return SQL_Client.ExecuteSql(strSql);
            else
                return SQL_Server.ExecuteSql(strSql);
        }
        #endregion


        #region 测试连接
        /// <summary>
        /// 测试链接
        /// </summary>
        public bool IsConnectedClient()
        {
            // Opens and closes a fresh connection only to prove that the database is reachable and
            // the login works. Any exception, such as a bad connection string or a timeout,
            // returns false instead of propagating.
            using (SqlConnection conn = new SqlConnection(strConnClient))
            {
                try
                {
                    conn.Open();
                    //关闭连接
                    conn.Close();
                    return true;
                }
                catch
                {
                    return false;
                }
                finally
                {
                    conn.Dispose();
                }
            }
        }
        /// <summary>
        /// Runs the same open-and-close check against the server connection string.
        /// </summary>
        public bool IsConnectedServer()
        {
            using (SqlConnection conn = new SqlConnection(strConnServer))
            {
                try
                {
                    conn.Open();
                    //关闭连接
                    conn.Close();
                    return true;
                }
                catch
                {
                    return false;
                }
                finally
                {
                    conn.Dispose();
                }
            }
        }
        #endregion

        #region 自动生成编号


        //自动生成编码
        public int AutoCreateSn(int ConnType, string strTableName, string strColumnName)
        {
            int intSn = 1;
            // The column is sorted in descending order, and the value GetSingle returns is taken
            // as the current highest number. Table and column names are concatenated without
            // escaping, so they must be plain identifiers supplied by code.
            string strSql = "SELECT " + strColumnName + " FROM " + strTableName + " ORDER BY " + strColumnName + " DESC";
            if (ConnType == 0)
            {
                // The query may run up to four times here. An empty table (null), a NULL value or
                // a stored 0 all restart numbering at 1. Otherwise the value plus one is returned,
                // so a highest intCode of 41 gives 42. A non-integer value makes int.Parse throw
                // to the caller.
                if (object.Equals(SQL_Client.GetSingle(strSql), null) || object.Equals(SQL_Client.GetSingle(strSql), System.DBNull.Value) || SQL_Client.GetSingle(strSql).ToString().Trim() == "0")
                {
                    intSn = 1;
                }
                else
                {
                    intSn = intSn + int.Parse(SQL_Client.GetSingle(strSql).ToString());
                }
            }
            else
            {
                if (object.Equals(SQL_Server.GetSingle(strSql), null) || object.Equals(SQL_Server.GetSingle(strSql), System.DBNull.Value) || SQL_Server.GetSingle(strSql).ToString().Trim() == "0")
                {
                    intSn = 1;
                }
                else
                {
                    intSn = intSn + int.Parse(SQL_Server.GetSingle(strSql).ToString());
                }
            }
            return intSn;
        }
        #region 生成awID日期格式，后5位为sn
        //获取最后一个awID
        private string GetLastAlarmInfoCode(int ConnType, string strClientCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * from tbAlarmInfo ");
            // Rows match by prefix, the client code followed by anything, and the code reads
            // GetSingle's result as the latest code. Codes built by AutoCreateAlarmInfoCode have a
            // fixed-width date and sequence after the prefix, so descending string order puts the
            // newest first. A longer client code that starts with the same text also matches this
            // prefix.
            strSql.Append(" where strCode like '" + SqlText(strClientCode) + "%' ");
            strSql.Append("order by strCode desc");

            if (ConnType == 0)
            {
                // GetSingle is called twice, once to test the result and once to read it. A null
                // result gives "", which tells AutoCreateAlarmInfoCode to start a new sequence.
                if (SQL_Client.GetSingle(strSql.ToString()) != null)
                {
                    return SQL_Client.GetSingle(strSql.ToString()).ToString();
                }
                else
                {
                    return "";
                }
            }
            else
            {
                if (SQL_Server.GetSingle(strSql.ToString()) != null)
                {
                    return SQL_Server.GetSingle(strSql.ToString()).ToString();
                }
                else
                {
                    return "";
                }
            }
        }
        //生成awID
        private string AutoCreateAlarmInfoCode(int ConnType, string strClientCode)
        {
            string strAlarmi_CLIENT=strClientCode;
            string strAI_DATETIME;
            string strAlarmInfoCode = "";
            string strAlarmInfoCodeTemp = GetLastAlarmInfoCode(ConnType, strAlarmi_CLIENT);
            Int64 intAlarmInfoSN = 0;
            // A code is the client code, then today's date as yyyyMMdd, then a five-digit
            // sequence. For client "C01", the first alarm of the day is "C01" followed by the
            // eight date digits and "00001".
            strAI_DATETIME = System.DateTime.Now.ToString("yyyyMMdd");

            // There is no earlier code for this client, so the sequence starts at 1.
            if (string.IsNullOrEmpty(strAlarmInfoCodeTemp))
            {
                intAlarmInfoSN = intAlarmInfoSN + 1;
                strAlarmInfoCode = strAlarmi_CLIENT + strAI_DATETIME + intAlarmInfoSN.ToString("00000");
                return strAlarmInfoCode;
            }
            else
            {
                string EndStr = strAlarmInfoCodeTemp;
                // The eight date characters after the client code are compared with today's
                // date. The stored code must hold the client code and the date, or Substring
                // throws.
                string DBDateTime = EndStr.Substring(strAlarmi_CLIENT.Length, 8);

                // If the dates match, the sequence continues. For example, the five stored
                // characters after the date "00012" give 13, formatted as "00013".
                if (DBDateTime == strAI_DATETIME)
                {
                    intAlarmInfoSN = Convert.ToInt64(EndStr.Substring(strAlarmi_CLIENT.Length + 8, 5)) + 1;
                    strAlarmInfoCode = strAlarmi_CLIENT + strAI_DATETIME + intAlarmInfoSN.ToString("00000");
                    return strAlarmInfoCode;
                }
                else
                {
                    // The latest stored code is from an earlier day, so the sequence restarts at 1
                    // for today.
                    intAlarmInfoSN = intAlarmInfoSN + 1;
                    strAlarmInfoCode = strAlarmi_CLIENT + strAI_DATETIME + intAlarmInfoSN.ToString("00000");
                    return strAlarmInfoCode;
                }
            }
        }
        #endregion
        #endregion

        #region 系统参数部分
        /// <summary>
        /// 获取调用是否模拟
        /// </summary>
        public string GeiDisplayFlag(int ConnType, string strDescribe)
        {
            // Looks up strValue in tbSysParam by its strDescribe text. When GetSingle returns
            // null, the method returns "0".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select strValue from tbSysParam");
            strSql.Append(" where strDescribe='" + SqlText(strDescribe) + "' ");
            if (ConnType == 0)
            {
                if (SQL_Client.GetSingle(strSql.ToString()) != null)
                {
                    return SQL_Client.GetSingle(strSql.ToString()).ToString();
                }
                else
                {
                    return "0";
                }
            }
            else
            {
                if (SQL_Server.GetSingle(strSql.ToString()) != null)
                {
                    return SQL_Server.GetSingle(strSql.ToString()).ToString();
                }
                else
                {
                    return "0";
                }
            }
        }
        #endregion


        #region 终端黑匣子数据
        /// <summary>
        /// 保存数据库
        /// </summary>
        public int SaveShareDataBase(int ConnType, string strClientCode, string strChannelType, decimal decCheatValue, string strTruckNumber, string strGuestName, string strRFID, string strIcCard, string strOperatorName, string datIcDateTime, string decTruckWeight, int intCount)
        {
            int intReturn = 0;
            // Updates the one shared-status row for strClientCode with the latest alarm details.
            // decCheatValue and intCount go in unquoted, written with their default ToString text.
            // The result is the affected-row count, so 0 means either that no row exists for this
            // client or that an exception was swallowed below.
            string strSql = "UPDATE tbShareDataBase SET ";
            strSql += "strChannelType='" + SqlText(strChannelType) + "',decCheatValue=" + decCheatValue + ",strTruckNumber='" + SqlText(strTruckNumber) + "',";
            strSql += "strGuestName='" + SqlText(strGuestName) + "',strRFID='" + SqlText(strRFID) + "',strIcCard='" + SqlText(strIcCard) + "',";
            strSql += "strOperatorName='" + SqlText(strOperatorName) + "',datIcDateTime='" + SqlText(datIcDateTime) + "',decTruckWeight='" + SqlText(decTruckWeight) + "',intCount=" + intCount + " ";
            strSql += "WHERE strClientCode='" + SqlText(strClientCode) + "'";
            if (ConnType == 0)
            {
                try
                {
                    intReturn = SQL_Client.ExecuteSql(strSql);
                }
                catch
                {
                    intReturn = 0;
                }
            }
            else
            {
                try
                {
                    intReturn = SQL_Server.ExecuteSql(strSql);
                }
                catch
                {
                    intReturn = 0;
                }
            }
            return intReturn;
        }
        /// <summary>
        /// 信号点摄像头是否报警
        /// </summary>
        private string IsLock(int ConnType, string strClientCode)
        {
            // Returns the client's intCount as text, or "" when GetSingle returns null.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select intCount from tbShareDataBase  ");
            strSql.Append(" where strClientCode='" + SqlText(strClientCode) + "' ");

            if (ConnType == 0)
            {
                if (SQL_Client.GetSingle(strSql.ToString()) != null)
                {
                    return SQL_Client.GetSingle(strSql.ToString()).ToString();
                }
                else
                {
                    return "";
                }
            }
            else
            {
                if (SQL_Server.GetSingle(strSql.ToString()) != null)
                {
                    return SQL_Server.GetSingle(strSql.ToString()).ToString();
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// 获取是否报警状态字0或1
        /// </summary>
        public bool IsUnLocak(int ConnType, string strClientCode)
        {
            bool blnReturn = false;
            string strReturn = "0";
            strReturn = IsLock(ConnType, strClientCode);
            // Only the exact text "0" counts as unlocked. A missing row gives "" and therefore
            // false, as does any non-zero count.
            if (strReturn == "0")
            {
                blnReturn = true;
            }
            return blnReturn;
        }
        /// <summary>
        /// 保存报警状态字
        /// </summary>
        public int SaveSignalAddressCount(int ConnType, string strClientCode, int intCount)
        {
            int intReturn = 0;
            // Uses the same ConnType routing and 0-on-error result as SaveShareDataBase, but
            // changes only intCount.
            string strSql = "UPDATE tbShareDataBase SET intCount=" + intCount + " WHERE strClientCode='" + SqlText(strClientCode) + "'";
            if (ConnType == 0)
            {
                try
                {
                    intReturn = SQL_Client.ExecuteSql(strSql);
                }
                catch
                {
                    intReturn = 0;
                }
            }
            else
            {
                try
                {
                    intReturn = SQL_Server.ExecuteSql(strSql);
                }
                catch
                {
                    intReturn = 0;
                }
            }
            return intReturn;
        }
        /// <summary>
        /// 保存报警类型
        /// </summary>
        public int SaveSignalAddressType(int ConnType, string strClientCode, string strChannelType)
        {
            int intReturn = 0;
            // Changes only strChannelType. No matching row and a failed statement both return 0.
            string strSql = "UPDATE tbShareDataBase SET strChannelType='" + SqlText(strChannelType) + "' WHERE strClientCode='" + SqlText(strClientCode) + "'";
            if (ConnType == 0)
            {
                try
                {
                    intReturn = SQL_Client.ExecuteSql(strSql);
                }
                catch
                {
                    intReturn = 0;
                }
            }
            else
            {
                try
                {
                    intReturn = SQL_Server.ExecuteSql(strSql);
                }
                catch
                {
                    intReturn = 0;
                }
            }
            return intReturn;
        }
        /// <summary>
        /// 保存报警物理值
        /// </summary>
        public int SaveSignalAddressCheatValue(int ConnType, string strClientCode, decimal decCheatValue)
        {
            int intReturn = 0;
            // Changes only decCheatValue, which goes in unquoted as its default decimal text.
            string strSql = "UPDATE tbShareDataBase SET decCheatValue=" + decCheatValue + " WHERE strClientCode='" + SqlText(strClientCode) + "'";
            if (ConnType == 0)
            {
                try
                {
                    intReturn = SQL_Client.ExecuteSql(strSql);
                }
                catch
                {
                    intReturn = 0;
                }
            }
            else
            {
                try
                {
                    intReturn = SQL_Server.ExecuteSql(strSql);
                }
                catch
                {
                    intReturn = 0;
                }
            }
            return intReturn;
        }
        /// <summary>
        /// 清除初始化共享数据库
        /// </summary>
        public int DeleteShareDataBase(int ConnType, string strClientCode)
        {
            int intReturn = 0;
            string strSql = "UPDATE tbShareDataBase SET ";
            // Clears the vehicle, card and operator fields and zeroes decTruckWeight and intCount.
            // strChannelType and decCheatValue are left unchanged, and the row itself stays in
            // place for the client.
            strSql += "strTruckNumber='',strGuestName='',strRFID='',strIcCard='',strOperatorName='',datIcDateTime='',decTruckWeight=0,intCount=0 ";
            strSql += "WHERE strClientCode='" + SqlText(strClientCode) + "' ";
            if (ConnType == 0)
            {
                try
                {
                    intReturn = SQL_Client.ExecuteSql(strSql);
                }
                catch
                {
                    intReturn = 0;
                }
            }
            else
            {
                try
                {
                    intReturn = SQL_Server.ExecuteSql(strSql);
                }
                catch
                {
                    intReturn = 0;
                }
            }
            return intReturn;
        }
        #endregion


        #region 信号点地址
        /// <summary>
        /// 新增信号点地址
        /// </summary>
        public int AddSignalAddress(int ConnType, string strClientCode, string strClientName, string strAddress, DateTime datTime, string strBelong, string strRemark)
        {
            int intReturn = 0;
            // The key is the table's highest intCode plus one, or 1 for an empty table, and it is
            // read before the insert runs.
            int intCode = AutoCreateSn(ConnType, "tbSignalAddress", "intCode");
            if (ConnType == 0)
            {
                // VALUES lists no column names, so the order of values must match the table's
                // column order. datTime goes in as its default DateTime text, '0' marks a row
                // written on the client side, and three empty strings fill the last columns. The
                // server branch differs only in writing '1' at that position.
                string strSql = "INSERT INTO tbSignalAddress VALUES(" + intCode + ",'" + SqlText(strClientCode) + "','" + SqlText(strClientName) + "','" + SqlText(strAddress) + "','" + datTime + "','" + SqlText(strBelong) + "','0','" + SqlText(strRemark) + "','','','')";
                try
                {
                    intReturn = SQL_Client.ExecuteSql(strSql);
                }
                catch
                {
                    intReturn = 0;
                }
            }
            else
            {
                string strSql = "INSERT INTO tbSignalAddress VALUES(" + intCode + ",'" + SqlText(strClientCode) + "','" + SqlText(strClientName) + "','" + SqlText(strAddress) + "','" + datTime + "','" + SqlText(strBelong) + "','1','" + SqlText(strRemark) + "','','','')";
                try
                {
                    intReturn = SQL_Server.ExecuteSql(strSql);
                }
                catch
                {
                    intReturn = 0;
                }
            }
            return intReturn;
        }
        /// <summary>
        /// 查询信号点地址
        /// </summary>
        public DataSet QuerySignalAddress(string strWhere)
        {
            // Uses the static Program.ConnType rather than a parameter, and passes strWhere
            // through Where unchanged.
            return GetDataSet(Program.ConnType, "SELECT * FROM tbSignalAddress" + Where(strWhere));
        }

        /// <summary>
        /// 删除信号点地址
        /// </summary>
        public int DeleteSignalAddress(string strWhere)
        {
            // Without a condition, every row of tbSignalAddress is deleted. Exceptions are not
            // caught here.
            return ExecuteSQL(Program.ConnType, "DELETE FROM tbSignalAddress" + Where(strWhere));
        }
        #endregion


        #region 开关机时间记录
        /// <summary>
        /// 新增开关机时间
        /// </summary>
        public int AddSwitchRecord(int ConnType, string strClientCode, string strClientName, DateTime datSwitchTime, string strCurrentState, string strRemark)
        {
            int intReturn = 0;
            // Uses the same key rule and positional VALUES as AddSignalAddress, with '0' or '1'
            // marking the side.
            int intCode = AutoCreateSn(ConnType, "tbSwitchRecord", "intCode");

            if (ConnType == 0)
            {
                string strSql = "INSERT INTO tbSwitchRecord VALUES(" + intCode + ",'" + SqlText(strClientCode) + "','" + SqlText(strClientName) + "','" + datSwitchTime + "','" + SqlText(strCurrentState) + "','0','" + SqlText(strRemark) + "','','','')";
                try
                {
                    intReturn = SQL_Client.ExecuteSql(strSql);
                }
                catch
                {
                    intReturn = 0;
                }
            }
            else
            {
                string strSql = "INSERT INTO tbSwitchRecord VALUES(" + intCode + ",'" + SqlText(strClientCode) + "','" + SqlText(strClientName) + "','" + datSwitchTime + "','" + SqlText(strCurrentState) + "','1','" + SqlText(strRemark) + "','','','')";
                try
                {
                    intReturn = SQL_Server.ExecuteSql(strSql);
                }
                catch
                {
                    intReturn = 0;
                }
            }
            return intReturn;
        }
        /// <summary>
        /// 查询开关机时间
        /// </summary>
        public DataSet QuerySwitchRecord(string strWhere)
        {
            return GetDataSet(Program.ConnType, "SELECT * FROM tbSwitchRecord" + Where(strWhere));
        }

        /// <summary>
        /// 删除开关机时间
        /// </summary>
        public int DeleteSwitchRecord(string strWhere)
        {
            return ExecuteSQL(Program.ConnType, "DELETE FROM tbSwitchRecord" + Where(strWhere));
        }

        /// <summary>
        /// 查询最新开关机状态
        /// </summary>
        public string QuerySwitchRecordStatus(int ConnType, string strClientCode)
        {
            string strReturn;
            object objCurrentState;

            // The subquery finds the client's highest intCode, which is taken as its newest
            // record, and the outer query reads that row's state.
            string strSql = "SELECT strCurrentState FROM tbSwitchRecord WHERE intCode=(SELECT MAX(intCode) FROM tbSwitchRecord WHERE strClientCode='" + SqlText(strClientCode) + "')";

            if (ConnType == 0)
            {
                try
                {
                    objCurrentState = SQL_Client.GetSingle(strSql);
                }
                catch
                {
                    objCurrentState = null;
                }
            }
            else
            {
                try
                {
                    objCurrentState = SQL_Server.GetSingle(strSql);
                }
                catch
                {
                    objCurrentState = null;
                }
            }
            // A null result, whether from no record or from a query error, reports the off-state
            // text "关机".
            if (objCurrentState == null)
            {
                strReturn = "关机";
            }
            else
            {
                strReturn = Convert.ToString(objCurrentState);
            }
            return strReturn;
        }
        #endregion


        #region 报警数据
        /// <summary>
        /// 新增报警数据
        /// </summary>
        public int AddAlarmInfo(int ConnType, string strClientCode, string strClientName, string strChannelType, decimal decCheatValue, string strTruckNumber, string strGuestName, string strRFID, string strIcCard, string strOperatorName, string datIcDateTime, string decTruckWeight, string strRemark, string strSMSInfo, string strSMSFlag)
        {
            int intReturn = 0;
            // The new code depends on the latest stored code for this client and on today's date.
            // Exceptions raised while generating it are not caught.
            string awID = AutoCreateAlarmInfoCode(ConnType, strClientCode);
            if (ConnType == 0)
            {
                // The status is fixed as '已核查', the time is the current local time, the side
                // flag is '0' and the SMS flag is '0'.
                string strSql = "INSERT INTO tbAlarmInfo VALUES('" + SqlText(awID) + "','" + SqlText(strClientCode) + "','" + SqlText(strClientName) + "','已核查','" + SqlText(strChannelType) + "','" + decCheatValue + "','" + DateTime.Now + "','" + SqlText(strTruckNumber) + "','";
                strSql += SqlText(strGuestName) + "','" + SqlText(strRFID) + "','" + SqlText(strIcCard) + "','" + SqlText(strOperatorName) + "','" + SqlText(datIcDateTime) + "','" + SqlText(decTruckWeight) + "','0','" + SqlText(strRemark) + "','" + SqlText(strSMSInfo) + "','0','','','')";
                try
                {
                    intReturn = SQL_Client.ExecuteSql(strSql);
                }
                catch
                {
                    intReturn = 0;
                }
            }
            else
            {
                // Identical to the client branch except that the side flag is '1'.
                string strSql = "INSERT INTO tbAlarmInfo VALUES('" + SqlText(awID) + "','" + SqlText(strClientCode) + "','" + SqlText(strClientName) + "','已核查','" + SqlText(strChannelType) + "','" + decCheatValue + "','" + DateTime.Now + "','" + SqlText(strTruckNumber) + "','";
                strSql += SqlText(strGuestName) + "','" + SqlText(strRFID) + "','" + SqlText(strIcCard) + "','" + SqlText(strOperatorName) + "','" + SqlText(datIcDateTime) + "','" + SqlText(decTruckWeight) + "','1','" + SqlText(strRemark) + "','" + SqlText(strSMSInfo) + "','0','','','')";
                try
                {
                    intReturn = SQL_Server.ExecuteSql(strSql);
                }
                catch
                {
                    intReturn = 0;
                }
            }
            return intReturn;
        }

        /// <summary>
        /// 查询报警数据
        /// </summary>
        public DataSet QueryAlarmInfo(string strWhere)
        {
            // Returns every column of tbAlarmInfo for rows that match the verbatim condition.
            return GetDataSet(Program.ConnType, "SELECT * FROM tbAlarmInfo" + Where(strWhere));
        }

        /// <summary>
        /// 删除报警数据
        /// </summary>
        public int DeleteAlarmInfo(string strWhere)
        {
            // An empty condition deletes all alarm records; exceptions reach the caller.
            return ExecuteSQL(Program.ConnType, "DELETE FROM tbAlarmInfo" + Where(strWhere));
        }
        #endregion
    }
}
