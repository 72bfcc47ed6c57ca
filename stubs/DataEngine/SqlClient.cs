// Stand-in for System.Data.SqlClient's connection classes (SQL Server), over SQLite: see Engine.cs.
using System;
using System.Collections.Generic;
using System.Data;
using Mono.Data.Sqlite;
using SqlParameter = System.Data.SqlClient.SqlParameter;

namespace DataEngine.SqlClient
{
    /// <summary>
    /// A SQL Server connection: each database ("Initial Catalog" or "Database") is one file in
    /// the program's folder, made from SqlServerSchema.sql.
    /// </summary>
    public class SqlConnection : IDisposable
    {
        internal SqliteConnection Inner;

        public SqlConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        public void Open()
        {
            string catalog = Engine.Item(ConnectionString, "Initial Catalog", "Database");
            if (string.IsNullOrEmpty(catalog))
            {
                throw new InvalidOperationException("连接字符串中没有 Initial Catalog。");
            }
            Inner = Engine.Open(Engine.ResolvePath("|DataDirectory|" + catalog + ".sqlite"), "SqlServerSchema.sql");
        }

        public void Close()
        {
            if (Inner != null)
            {
                Inner.Dispose();
                Inner = null;
            }
        }

        public void Dispose()
        {
            Close();
        }
    }

    /// <summary>
    /// A command whose parameters are bound by name (System.Data.SqlClient.SqlParameter).
    /// </summary>
    public class SqlCommand : IDisposable
    {
        public SqlCommand(string cmdText, SqlConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
            Parameters = new List<SqlParameter>();
        }

        public string CommandText { get; set; }
        public SqlConnection Connection { get; set; }
        public List<SqlParameter> Parameters { get; private set; }

        internal SqliteCommand Build()
        {
            if (Connection == null || Connection.Inner == null)
            {
                throw new InvalidOperationException("连接未打开。");
            }
            List<Bound> values = Parameters.ConvertAll(p => new Bound
            {
                Name = p.ParameterName,
                Value = p.Value,
                DateKind = p.SqlDbType == SqlDbType.Date ? "date" : p.SqlDbType == SqlDbType.DateTime ? "" : null,
                Size = p.Size
            });
            return Engine.Prepare(Connection.Inner, CommandText, values, true);
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = Build())
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand cmd = Build())
            {
                return cmd.ExecuteScalar();
            }
        }

        public void Dispose()
        {
        }
    }

    public class SqlDataAdapter : IDisposable
    {
        private readonly SqlCommand command;

        public SqlDataAdapter(SqlCommand selectCommand)
        {
            command = selectCommand;
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            using (SqliteCommand cmd = command.Build())
            {
                return Engine.Fill(cmd, dataSet, srcTable);
            }
        }

        public void Dispose()
        {
        }
    }
}
