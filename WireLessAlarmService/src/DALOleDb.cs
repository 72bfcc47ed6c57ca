/*
 * Records timestamped weight readings into the tbWeightChangeList table of a Jet database, clears
 * that table, and reads one value derived from its largest and smallest weights. The constructor
 * must run first because it points the shared static DbHelperOleDb connection at this database,
 * which every method then uses.
 */
using System;
using ValdaDex.DBUtility;
using System.Data.OleDb;
using System.Windows.Forms;

namespace WireLessAlarmService
{
    public class DALOleDb
    {
        /// <summary>
        /// Jet database file Data.dll in the application's startup folder.
        /// </summary>
        private string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\Data.dll;user id=Admin;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";

        public DALOleDb()
        {
            DbHelperOleDb.ConnectionString = strConn;
        }

        public int AddWeightChangeList(DateTime datWeightTime, decimal decWeightData)
        {
            int result = 0;
            // The ? placeholders bind by position, so the parameter array order must match the
            // table's column order, time then weight.
            string strSql = "INSERT INTO tbWeightChangeList VALUES(?,?)";
            OleDbParameter[] parameters =
            {
                new OleDbParameter("@datWeightTime", OleDbType.Date) { Value = datWeightTime },
                new OleDbParameter("@decWeightData", OleDbType.Decimal) { Value = decWeightData }
            };

            try
            {
                result = DbHelperOleDb.ExecuteSql(strSql, parameters);
            }
            catch
            {
                // Any failure is reported as zero rows affected rather than thrown.
                result = 0;
            }
            return result;
        }

        #region   作弊数据
        /// <summary>
        ///    作弊数据
        /// </summary>
        public int DeleteWeightChangeList()
        {
            int result;
            string strSql = "DELETE FROM tbWeightChangeList";

            try
            {
                // Removes every row and returns the deleted count, or 0 on failure.
                result = DbHelperOleDb.ExecuteSql(strSql);
            }
            catch
            {
                result = 0;
            }
            return result;
        }
        #endregion

        public decimal QueryCheatValue()
        {
            decimal maxValue, minValue;
            decimal resultValue = 0;
            string strSql1 = "SELECT MAX(decWeightData) FROM tbWeightChangeList";
            string strSql2 = "SELECT MIN(decWeightData) FROM tbWeightChangeList";

            if (DbHelperOleDb.GetSingle(strSql1) != null)
            {
                maxValue = decimal.Parse(DbHelperOleDb.GetSingle(strSql1).ToString());
            }
            else
            {
                maxValue = 0;
            }

            if (DbHelperOleDb.GetSingle(strSql2) != null)
            {
                minValue = decimal.Parse(DbHelperOleDb.GetSingle(strSql2).ToString());
            }
            else
            {
                minValue = 0;
            }

            // Returns the maximum unless it is zero or not above the minimum; for example max 5
            // and min 2 gives 5, while max 0 and min -3 gives -3.
            if (maxValue != 0 && maxValue > minValue)
            {
                resultValue = maxValue;
            }
            else
            {
                resultValue = minValue;
            }

            return resultValue;
        }

    }
}
