// Stand-in for System.Data.OleDb's connection classes (Jet), over SQLite: see Engine.cs.
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;
using OleDbType = System.Data.OleDb.OleDbType;

namespace DataEngine.OleDb
{
    /// <summary>
    /// A Jet connection: "Data Source" names the database file (|DataDirectory| is the program's
    /// folder); a new file is made from AccessSchema.sql.
    /// </summary>
    public class OleDbConnection : EngineConnection
    {
        public OleDbConnection(string connectionString) : base(connectionString)
        {
        }

        public void Open()
        {
            string file = Engine.Item(ConnectionString, "Data Source");
            if (string.IsNullOrEmpty(file))
            {
                throw new InvalidOperationException("连接字符串中没有 Data Source。");
            }
            Inner = Engine.Open(Engine.ResolvePath(file), "AccessSchema.sql");
        }
    }

    /// <summary>
    /// A parameter bound by its position in the statement, whatever its name.
    /// </summary>
    public class OleDbParameter
    {
        public OleDbParameter(string name, OleDbType dataType)
        {
            ParameterName = name;
            OleDbType = dataType;
        }

        public OleDbParameter(string name, OleDbType dataType, int size) : this(name, dataType)
        {
            Size = size;
        }

        public string ParameterName { get; set; }
        public OleDbType OleDbType { get; set; }
        public int Size { get; set; }
        public object Value { get; set; }

        internal Bound ToBound()
        {
            string kind = OleDbType == OleDbType.DBDate ? "date" : OleDbType == OleDbType.DBTime ? "time"
                : OleDbType == OleDbType.Date || OleDbType == OleDbType.DBTimeStamp ? "" : null;
            return new Bound { Name = ParameterName, Value = Value, DateKind = kind, Size = Size };
        }
    }

    public class OleDbCommand : EngineCommand
    {
        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
            Parameters = new List<OleDbParameter>();
        }

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        /// <summary>
        /// A plain List: Add returns nothing and there is no Add(name, type) overload, unlike
        /// OleDbParameterCollection, whose Add returns the added parameter.
        /// </summary>
        public List<OleDbParameter> Parameters { get; private set; }

        internal override SqliteCommand Build()
        {
            return Engine.Prepare(Opened(Connection), CommandText, Parameters.ConvertAll(p => p.ToBound()), false);
        }
    }

    public class OleDbDataAdapter : EngineDataAdapter
    {
        /// <summary>
        /// This is the only constructor in this stub; the real OleDbDataAdapter also has a
        /// parameterless constructor and one taking a connection string.
        /// </summary>
        public OleDbDataAdapter(OleDbCommand selectCommand) : base(selectCommand)
        {
        }
    }
}
