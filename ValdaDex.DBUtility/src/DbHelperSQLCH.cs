/*
 * Runs SQL text against the SQL Server database whose connection string is given at construction;
 * GetConnctionString supplies the client and server strings from appSettings. Every public query
 * goes through Run, which opens a fresh connection and command, hands the command to a delegate
 * and then disposes both. No connection outlives a call, so each delegate must read its whole
 * result before returning.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace DotNet.Common.DBUtility
{
    /// <summary>
    /// 按给定连接字符串访问 SQL Server 的实例类（客户端库与服务器库各一个实例）。
    /// </summary>
    public class DbHelperSQLCH
    {
        private readonly string connectionString;

        public DbHelperSQLCH(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public int ExecuteSql(string SQLString)
        {
            return Run(SQLString, cmd => cmd.ExecuteNonQuery());
        }

        /// <summary>
        /// 执行查询，返回第一行第一列；无记录或为 DBNull 时返回 null
        /// </summary>
        public object GetSingle(string SQLString)
        {
            object obj = Run(SQLString, cmd => cmd.ExecuteScalar());
            // ExecuteScalar gives null when there are no rows and DBNull.Value for a NULL cell;
            // both become null here.
            return (obj == null || obj == DBNull.Value) ? null : obj;
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        public DataSet Query(string SQLString)
        {
            return Run(SQLString, cmd =>
            {
                DataSet ds = new DataSet();
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    // The filled table is named "ds".
                    da.Fill(ds, "ds");
                }
                return ds;
            });
        }

        private T Run<T>(string SQLString, Func<SqlCommand, T> action)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            using (SqlCommand cmd = new SqlCommand(SQLString, connection))
            {
                // Open sits inside the using blocks, so a failed open or command still disposes
                // both objects while the exception reaches the caller.
                connection.Open();
                return action(cmd);
            }
        }
    }

    /// <summary>
    /// 客户端库与服务器库的连接字符串，取自程序配置文件的 appSettings。
    /// </summary>
    public static class GetConnctionString
    {
        public static string ConnectionStringClient
        {
            get { return ConfigurationManager.AppSettings["ConnectionStringClient"]; }
        }

        public static string ConnectionStringServer
        {
            get { return ConfigurationManager.AppSettings["ConnectionStringServer"]; }
        }
    }
}
