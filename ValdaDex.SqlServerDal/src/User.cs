/*
 * Reads and writes the [User] table in SQL Server for the user screens. Each method builds T-SQL
 * in a StringBuilder, binds its inputs as SqlParameter values and runs the command through the
 * static DbHelperSQL helper, keeping no state between calls. UserID is a text key that the caller
 * supplies, not one the table generates. Add inserts it explicitly, and Update, UpdatePsw, Delete
 * and GetModel find the row by it. GetModel maps one full row into ValdaDex.Model.User, while
 * GetList and GetUserID return DataSets filtered by a where clause the caller writes.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using ValdaDex.IDAL;
using ValdaDex.DBUtility;//Please add references
using ValdaDex.Model;
namespace ValdaDex.SqlServerDal
{
	/// <summary>
	/// 数据访问类:User
	/// </summary>
	public class User:IUser
	{
		#region  BasicMethod

		/// <summary>
		/// 获取最大序号
		/// </summary>
		public int GetMaxId()
		{
            // The table name is bracketed because User is a reserved word in T-SQL, and every
            // query in this class does the same.
            return DbHelperSQL.GetMaxID("UserID", "[User]");
		}
        //查询最大Sn
        public string GetLastSn()
        {
            StringBuilder strSql = new StringBuilder();
            // Ordering by UserID descending with top 1 picks the row whose UserID sorts last under
            // the column's own comparison.
            strSql.Append("select top 1 * from [User] ");

            strSql.Append(" order by UserID desc");
            // The query runs a second time to fetch the value. A null first result gives an empty
            // string instead.
            if (DbHelperSQL.GetSingle(strSql.ToString()) != null)
            {
                return DbHelperSQL.GetSingle(strSql.ToString()).ToString();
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
			SqlParameter[] parameters = {
					new SqlParameter("@UserID", SqlDbType.VarChar,3)			};
			parameters[0].Value = UserID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(ValdaDex.Model.User model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into [User](");
			// UserID is inserted explicitly because the caller supplies the key, and no identity
			// is read back.
			strSql.Append("UserID,UserName,UserPassword,UserRight,UserCode,str2,str3)");
			strSql.Append(" values (");
			strSql.Append("@UserID,@UserName,@UserPassword,@UserRight,@UserCode,@str2,@str3)");
			SqlParameter[] parameters = {
					new SqlParameter("@UserID", SqlDbType.VarChar,3),
					new SqlParameter("@UserName", SqlDbType.VarChar,50),
					new SqlParameter("@UserPassword", SqlDbType.VarChar,50),
					new SqlParameter("@UserRight", SqlDbType.VarChar,50),
					new SqlParameter("@UserCode", SqlDbType.VarChar,5),
					new SqlParameter("@str2", SqlDbType.VarChar,50),
					new SqlParameter("@str3", SqlDbType.VarChar,50)};
			// Values are set by position and must follow the array order: id, name, password,
			// right, code, str2, str3.
			parameters[0].Value = model.UserID;
			parameters[1].Value = model.UserName;
			parameters[2].Value = model.UserPassword;
			parameters[3].Value = model.UserRight;
			// UserCode is bound as VarChar 5, which is narrower than the 50 used for the other
			// text fields.
			parameters[4].Value = model.UserCode;
			parameters[5].Value = model.Str2;
			parameters[6].Value = model.Str3;

			// Returns the int from DbHelperSQL.ExecuteSql, not a key, because the caller already
			// knows the key.
			return DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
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
			// UserID only selects the row and is never changed, and no method in this class
			// rewrites it.
			strSql.Append(" where UserID=@UserID ");
			SqlParameter[] parameters = {
					new SqlParameter("@UserID", SqlDbType.VarChar,4),
					new SqlParameter("@UserName", SqlDbType.VarChar,50),
					new SqlParameter("@UserPassword", SqlDbType.VarChar,50),
					new SqlParameter("@UserRight", SqlDbType.VarChar,50),
					new SqlParameter("@UserCode", SqlDbType.VarChar,5),
					new SqlParameter("@Str2", SqlDbType.VarChar,50),
					new SqlParameter("@Str3", SqlDbType.VarChar,50)};
			// Here the id sits first in the array, at index 0, ahead of the columns being set.
			parameters[0].Value = model.UserID;
			parameters[1].Value = model.UserName;
			parameters[2].Value = model.UserPassword;
			parameters[3].Value = model.UserRight;
			parameters[4].Value = model.UserCode;
			parameters[5].Value = model.Str2;
			parameters[6].Value = model.Str3;

            return DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
        public void UpdatePsw(string UserID,string UserPassword)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update [User] set ");
            // Only the password column changes, and every other column keeps its stored value.
            strSql.Append("UserPassword=@UserPassword ");
            strSql.Append(" where UserID=@UserID ");
            SqlParameter[] parameters = {
					new SqlParameter("@UserID", SqlDbType.VarChar,4),
					new SqlParameter("@UserPassword", SqlDbType.NVarChar,50)};
            parameters[0].Value = UserID;
            // The password is bound as NVarChar 50 here, while Add and Update bind it as VarChar
            // 50.
            parameters[1].Value = UserPassword;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string UserID)
		{
			
			StringBuilder strSql=new StringBuilder();
			// The FROM keyword is optional in a T-SQL DELETE, so this statement removes the rows
			// matching UserID.
			strSql.Append("delete [User] ");
			strSql.Append(" where UserID=@UserID ");
			SqlParameter[] parameters = {
					new SqlParameter("@UserID", SqlDbType.VarChar,4)			};
			parameters[0].Value = UserID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ValdaDex.Model.User GetModel(string UserID)
		{
			
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  top 1 UserID,UserName,UserPassword,UserRight,UserCode,str2,str3 from [User] ");
			strSql.Append(" where UserID=@UserID ");
			SqlParameter[] parameters = {
					new SqlParameter("@UserID", SqlDbType.VarChar,4)			};
			parameters[0].Value = UserID;

			ValdaDex.Model.User model=new ValdaDex.Model.User();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			// When no row matches, null is returned instead of the empty model built above.
			if(ds.Tables[0].Rows.Count>0)
			{
				model.UserID=ds.Tables[0].Rows[0]["UserID"].ToString();
				model.UserName=ds.Tables[0].Rows[0]["UserName"].ToString();
				model.UserPassword=ds.Tables[0].Rows[0]["UserPassword"].ToString();
				model.UserRight=ds.Tables[0].Rows[0]["UserRight"].ToString();
				model.UserCode=ds.Tables[0].Rows[0]["UserCode"].ToString();
				// Columns are read by the names in the select list, and ToString turns a NULL
				// column into an empty string.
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
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
            StringBuilder strSql=new StringBuilder();
            // The columns are renamed to display captions, so the DataSet's column names are those
            // captions, not the field names. Password, str2 and str3 are left out.
            strSql.Append("select UserID 用户编号,UserName 用户名,UserRight 身份,UserCode 助记符");
			strSql.Append(" FROM [User] ");
			// A blank strWhere lists every user. Other text is appended as raw SQL, and a null
			// strWhere throws at Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}
		#endregion
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetUserID(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Only UserID is returned, under its own name, and it is filtered by strWhere in the
            // same way as GetList.
            strSql.Append("select UserID");
            strSql.Append(" FROM [User] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }
	}
}
