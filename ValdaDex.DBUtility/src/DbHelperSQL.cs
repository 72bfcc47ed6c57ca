/*
 * Static helpers that run SQL against SQL Server through the shared ConnectionString. Every public
 * method creates a connection, lets PrepareCommand open it and add the parameters, and disposes
 * the command and the connection through using blocks before returning. Nothing is cached between
 * calls.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace ValdaDex.DBUtility
{
    /// <summary>
    /// SQL Server数据访问基础类：每次调用打开并关闭自己的连接。
    /// </summary>
    public abstract class DbHelperSQL
    {
        /// <summary>
        /// 数据库连接字符串，默认取配置文件的 appSettings["SqlConnectionString"]，可由调用者另设。
        /// </summary>
        public static string ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"];

        #region 公用方法

        /// <summary>
        /// 得到字段的最大值加一，空表为 1
        /// </summary>
        public static int GetMaxID(string FieldName, string TableName)
        {
            // The SQL is built by joining the field and table names into the text. An empty table
            // gives NULL for max()+1, which GetSingle reports as null, so the method returns 1.
            // Otherwise the result is parsed from its text, so a max of 99 returns 100.
            object obj = GetSingle("select max(" + FieldName + ")+1 from " + TableName);
            return obj == null ? 1 : int.Parse(obj.ToString());
        }

        /// <summary>
        /// 第一行第一列的计数不为 0 即存在
        /// </summary>
        public static bool Exists(string strSql, params SqlParameter[] cmdParms)
        {
            object obj = GetSingle(strSql, cmdParms);
            // Meant for a query returning a count. A missing row or DBNull counts as not existing,
            // and any non-zero value counts as existing.
            return obj != null && Convert.ToInt32(obj) != 0;
        }

        #endregion

        #region 执行SQL语句

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString, params SqlParameter[] cmdParms)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = PrepareCommand(connection, SQLString, cmdParms))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行查询，返回第一行第一列；无记录或为 DBNull 时返回 null
        /// </summary>
        public static object GetSingle(string SQLString, params SqlParameter[] cmdParms)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = PrepareCommand(connection, SQLString, cmdParms))
            {
                object obj = cmd.ExecuteScalar();
                // Callers get null both when there are no rows and when the value is a database
                // NULL.
                return (obj == null || obj == DBNull.Value) ? null : obj;
            }
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        public static DataSet Query(string SQLString, params SqlParameter[] cmdParms)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = PrepareCommand(connection, SQLString, cmdParms))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                DataSet ds = new DataSet();
                // The single filled table is named "ds".
                da.Fill(ds, "ds");
                return ds;
            }
        }

        private static SqlCommand PrepareCommand(SqlConnection conn, string cmdText, SqlParameter[] cmdParms)
        {
            conn.Open();
            SqlCommand cmd = new SqlCommand(cmdText, conn);
            if (cmdParms != null)
            {
                foreach (SqlParameter parm in cmdParms)
                {
                    // The caller's parameter object is changed in place, so a null Value is sent
                    // as DBNull, because a null Value counts as a missing parameter. SqlClient
                    // binds parameters by name, so each name must match an @-placeholder in the
                    // SQL.
                    if (parm.Value == null)
                    {
                        parm.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(parm);
                }
            }
            return cmd;
        }

        #endregion
    }
}
