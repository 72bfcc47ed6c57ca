// 非Windows构建：以 DataEngine（SQLite 上的 Jet/SQL Server 替身）代替 OleDb 与 SqlClient 的连接类
global using OleDbConnection = DataEngine.OleDb.OleDbConnection;
global using OleDbCommand = DataEngine.OleDb.OleDbCommand;
global using OleDbDataAdapter = DataEngine.OleDb.OleDbDataAdapter;
global using OleDbParameter = DataEngine.OleDb.OleDbParameter;
global using SqlConnection = DataEngine.SqlClient.SqlConnection;
global using SqlCommand = DataEngine.SqlClient.SqlCommand;
global using SqlDataAdapter = DataEngine.SqlClient.SqlDataAdapter;
