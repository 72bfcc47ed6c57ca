/*
 * Reads and writes rows of the Access table [User] through the static DbHelperOleDb helper, keyed
 * by the text column UserID. Each method builds its SQL in a StringBuilder, binds values with
 * OleDbParameter arrays and hands them to the helper. GetModel and GetModelName copy one row into
 * a ValdaDex.Model.User or return null. The class holds no state, so calls can come in any order.
 * Every statement puts the table name User in brackets, which quotes it as an identifier.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using ValdaDex.IDAL;
using ValdaDex.DBUtility;
namespace ValdaDex.AccessDal
{
	/// <summary>
	/// 数据访问类:User
	/// </summary>
    public class User:IUser
	{
		public User()
		{}
		#region  BasicMethod

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // The column name and the bracketed table name are passed to the helper as plain text,
            // matching the spelling used in the other statements.
            return ValdaDex.DBUtility.DbHelperOleDb.GetMaxID("UserID", "[User]");
        }
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public string GetLastSn()
        {
            // Sorts on UserID descending as text, so "9" ranks above "10" unless the IDs share a
            // padded width. The query runs twice, and an empty string means GetSingle returned
            // null.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * from [User] ");
            strSql.Append(" order by UserID desc");
            if (DbHelperOleDb.GetSingle(strSql.ToString()) != null)
            {
                return DbHelperOleDb.GetSingle(strSql.ToString()).ToString();
            }
            else
            {
                return "";
            }
        }
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string UserID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [User]");
			strSql.Append(" where UserID=@UserID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@UserID", OleDbType.VarChar,3)			};
			parameters[0].Value = UserID;

			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(ValdaDex.Model.User model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into [User](");
            strSql.Append("UserID,UserName,UserPassword,UserRight,UserCode,str2,str3)");
			strSql.Append(" values (");
            strSql.Append("@UserID,@UserName,@UserPassword,@UserRight,@UserCode,@str2,@str3)");
			// Values are bound by position, so this array must keep the order of the column list
			// above. The model's Str2 and Str3 fill the lower-case str2 and str3 columns.
			OleDbParameter[] parameters = {
					new OleDbParameter("@UserID", OleDbType.VarChar,3),
					new OleDbParameter("@UserName", OleDbType.VarChar,50),
					new OleDbParameter("@UserPassword", OleDbType.VarChar,50),
					new OleDbParameter("@UserRight", OleDbType.VarChar,50),
					new OleDbParameter("@UserCode", OleDbType.VarChar,5),
					new OleDbParameter("@str2", OleDbType.VarChar,50),
					new OleDbParameter("@str3", OleDbType.VarChar,50)};
			parameters[0].Value = model.UserID;
			parameters[1].Value = model.UserName;
			parameters[2].Value = model.UserPassword;
			parameters[3].Value = model.UserRight;
			parameters[4].Value = model.UserCode;
			parameters[5].Value = model.Str2;
			parameters[6].Value = model.Str3;

            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(ValdaDex.Model.User model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update [User] set ");
			strSql.Append("UserName=@UserName,");
			strSql.Append("UserPassword=@UserPassword,");
			strSql.Append("UserRight=@UserRight,");
			strSql.Append("UserCode=@UserCode,");
			strSql.Append("str2=@str2,");
			strSql.Append("str3=@str3");
			strSql.Append(" where UserID=@UserID ");
			// UserID is bound last because its placeholder sits in the WHERE clause after the six
			// SET placeholders. The names @Str2 and @Str3 differ in case from the SQL text, which
			// has no effect under positional binding.
			OleDbParameter[] parameters = {
					new OleDbParameter("@UserName", OleDbType.VarChar,50),
					new OleDbParameter("@UserPassword", OleDbType.VarChar,50),
					new OleDbParameter("@UserRight", OleDbType.VarChar,50),
					new OleDbParameter("@UserCode", OleDbType.VarChar,5),
					new OleDbParameter("@Str2", OleDbType.VarChar,50),
					new OleDbParameter("@Str3", OleDbType.VarChar,50),
					new OleDbParameter("@UserID", OleDbType.VarChar,4)};
			parameters[0].Value = model.UserName;
			parameters[1].Value = model.UserPassword;
			parameters[2].Value = model.UserRight;
			parameters[3].Value = model.UserCode;
			parameters[4].Value = model.Str2;
			parameters[5].Value = model.Str3;
			parameters[6].Value = model.UserID;

			return DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}
        /// <summary>
        /// Changes only UserPassword for the matching UserID and stores the string exactly as
        /// given. The helper's result is discarded, so the caller cannot tell whether any row
        /// matched.
        /// </summary>
        public void UpdatePsw(string UserID,string UserPassword)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update [User] set ");
            strSql.Append("UserPassword=@UserPassword ");
            strSql.Append(" where UserID=@UserID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@UserPassword", OleDbType.VarChar,50),
					new OleDbParameter("@UserID", OleDbType.VarChar,4)
                                          };
            parameters[0].Value = UserPassword;
            parameters[1].Value = UserID;
            DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string UserID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from [User] ");
			// The placeholder is named @UserCode, but binding is by position, so the single
			// parameter carries the UserID argument, not the UserCode column.
			strSql.Append(" where UserID=@UserCode ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@UserCode", OleDbType.VarChar,4)			};
			parameters[0].Value = UserID;

			DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ValdaDex.Model.User GetModel(string UserID)
		{
			
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select top 1 UserID,UserName,UserPassword,UserRight,UserCode,str2,str3 from [User] ");
			strSql.Append(" where UserID=@UserID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@UserID", OleDbType.VarChar,4)			};
			parameters[0].Value = UserID;

			// No matching row returns null rather than the partly built model. Every column is
			// copied as text, and a NULL column becomes "" through DBNull.ToString.
			ValdaDex.Model.User model=new ValdaDex.Model.User();
			DataSet ds=DbHelperOleDb.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				model.UserID= ds.Tables[0].Rows[0]["UserID"].ToString();
				model.UserName=ds.Tables[0].Rows[0]["UserName"].ToString();
				model.UserPassword=ds.Tables[0].Rows[0]["UserPassword"].ToString();
				model.UserRight=ds.Tables[0].Rows[0]["UserRight"].ToString();
				model.UserCode=ds.Tables[0].Rows[0]["UserCode"].ToString();
				model.Str2=ds.Tables[0].Rows[0]["str2"].ToString();
				model.Str3=ds.Tables[0].Rows[0]["str3"].ToString();
				return model;
			}
			else
			{
				return null;
			}
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ValdaDex.Model.User GetModelName(string UserName)
        {

            StringBuilder strSql = new StringBuilder();
            // Matches on UserName. With no ORDER BY, the database decides which of several
            // same-named users top 1 returns.
            strSql.Append("select top 1 UserID,UserName,UserPassword,UserRight,UserCode,str2,str3 from [User] ");
            strSql.Append(" where UserName=@UserName ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@UserName", OleDbType.VarChar,50)			};
            parameters[0].Value = UserName;

            ValdaDex.Model.User model = new ValdaDex.Model.User();
            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                model.UserID = ds.Tables[0].Rows[0]["UserID"].ToString();
                model.UserName = ds.Tables[0].Rows[0]["UserName"].ToString();
                model.UserPassword = ds.Tables[0].Rows[0]["UserPassword"].ToString();
                model.UserRight = ds.Tables[0].Rows[0]["UserRight"].ToString();
                model.UserCode = ds.Tables[0].Rows[0]["UserCode"].ToString();
                model.Str2 = ds.Tables[0].Rows[0]["str2"].ToString();
                model.Str3 = ds.Tables[0].Rows[0]["str3"].ToString();
                return model;
            }
            else
            {
                return null;
            }
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
            // Only four columns are returned, under Chinese display aliases. The password, str2
            // and str3 are left out, and readers must use the aliases as column names.
            strSql.Append("select UserID as 用户编号,UserName as 用户名,UserRight as 身份,UserCode as 助记符");
			strSql.Append(" FROM [User] ");
			// strWhere goes in as raw SQL with no parameters, so any values in it must be
			// literals. An empty or whitespace-only condition selects all rows, and a null one
			// throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetUserID(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Returns a one-column DataSet of UserID values, filtered the same way as GetList.
            strSql.Append("select UserID");
            strSql.Append(" FROM [User] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }
		#endregion  BasicMethod
	}
}
