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
    public class SqlConnection : EngineConnection
    {
        public SqlConnection(string connectionString) : base(connectionString)
        {
        }

        public void Open()
        {
            string catalog = Engine.Item(ConnectionString, "Initial Catalog", "Database");
            if (string.IsNullOrEmpty(catalog))
            {
                throw new InvalidOperationException("连接字符串中没有 Initial Catalog。");
            }
            Inner = Engine.Open(Engine.ResolvePath("|DataDirectory|" + catalog + ".sqlite"), "SqlServerSchema.sql");
        }
    }

    /// <summary>
    /// A command whose parameters are bound by name (System.Data.SqlClient.SqlParameter).
    /// </summary>
    public class SqlCommand : EngineCommand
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

        internal override SqliteCommand Build()
        {
            List<Bound> values = Parameters.ConvertAll(p => new Bound
            {
                Name = p.ParameterName,
                Value = p.Value,
                DateKind = p.SqlDbType == SqlDbType.Date ? "date" : p.SqlDbType == SqlDbType.DateTime ? "" : null,
                Size = p.Size
            });
            return Engine.Prepare(Opened(Connection), CommandText, values, true);
        }
    }

    public class SqlDataAdapter : EngineDataAdapter
    {
        public SqlDataAdapter(SqlCommand selectCommand) : base(selectCommand)
        {
        }
    }
}
