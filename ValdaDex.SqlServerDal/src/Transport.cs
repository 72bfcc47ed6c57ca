/*
 * Runs create, read, update and delete commands against the Transport table in SQL Server. Each
 * method builds T-SQL in a StringBuilder, binds its inputs as SqlParameter values and passes the
 * command to the static DbHelperSQL helper. The class keeps no state between calls, so they can
 * come in any order. Add returns the generated TransportID. Update, Delete, Exists and GetModel
 * find a row by that id. GetModel maps one row into ValdaDex.Model.Transport, and the str1 to str5
 * columns are carried as plain text.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using ValdaDex.IDAL;
using ValdaDex.DBUtility;
namespace ValdaDex.SqlServerDal
{
	/// <summary>
	/// 数据访问类:Transport
	/// </summary>
	public class Transport:ITransport
	{
		public Transport()
		{}
		#region  BasicMethod

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // The key column and table name are passed to DbHelperSQL.GetMaxID, and its int result
            // is returned unchanged.
            return DbHelperSQL.GetMaxID("TransportID", "Transport");
        }
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int TransportID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Transport");
			// The id is bound as an Int parameter, not pasted into the text, and
			// DbHelperSQL.Exists judges the count(1) result.
			strSql.Append(" where TransportID=@TransportID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TransportID", SqlDbType.Int,4)			};
			parameters[0].Value = TransportID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(ValdaDex.Model.Transport model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Transport(");
			// TransportID is not in the column list because the table generates it, and the insert
			// batch reads it back below.
			strSql.Append("TransportName,TransportCode,str1,str2,str3,str4,str5)");
			strSql.Append(" values (");
            strSql.Append("@TransportName,@TransportCode,@str1,@str2,@str3,@str4,@str5)");
            // Because this is in the same batch, @@IDENTITY gives the key generated on this
            // connection by the insert just above, which GetSingle then reads.
            strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@TransportName", SqlDbType.VarChar,50),
                    new SqlParameter("@TransportCode", SqlDbType.VarChar,50),
					new SqlParameter("@Str1", SqlDbType.VarChar,50),
					new SqlParameter("@Str2", SqlDbType.VarChar,50),
					new SqlParameter("@Str3", SqlDbType.VarChar,50),
					new SqlParameter("@Str4", SqlDbType.VarChar,50),
					new SqlParameter("@Str5", SqlDbType.VarChar,50)};
			// Values are set by index, so this order must match the array above: name, code, then
			// str1 to str5.
			parameters[0].Value = model.TransportName;
			parameters[1].Value = model.TransportCode;
			parameters[2].Value = model.Str1;
			parameters[3].Value = model.Str2;
			parameters[4].Value = model.Str3;
			parameters[5].Value = model.Str4;
			parameters[6].Value = model.Str5;

            object obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // A null scalar returns 1. Otherwise the numeric identity, for example 42, is
            // converted to the int 42.
            if (obj == null)
            {
                return 1;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ValdaDex.Model.Transport model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Transport set ");
			strSql.Append("TransportName=@TransportName,");
            strSql.Append("TransportCode=@TransportCode,");
			strSql.Append("str1=@str1,");
			strSql.Append("str2=@str2,");
			strSql.Append("str3=@str3,");
			strSql.Append("str4=@str4,");
			strSql.Append("str5=@str5");
			// Every non-key column is overwritten, so any field left empty in the model is written
			// as empty.
			strSql.Append(" where TransportID=@TransportID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TransportName", SqlDbType.VarChar,50),
                    new SqlParameter("@TransportCode", SqlDbType.VarChar,50),
					new SqlParameter("@Str1", SqlDbType.VarChar,50),
					new SqlParameter("@Str2", SqlDbType.VarChar,50),
					new SqlParameter("@Str3", SqlDbType.VarChar,50),
					new SqlParameter("@Str4", SqlDbType.VarChar,50),
					new SqlParameter("@Str5", SqlDbType.VarChar,50),
					new SqlParameter("@TransportID", SqlDbType.Int,4)};
			parameters[0].Value = model.TransportName;
			parameters[1].Value = model.TransportCode;
			parameters[2].Value = model.Str1;
			parameters[3].Value = model.Str2;
			parameters[4].Value = model.Str3;
			parameters[5].Value = model.Str4;
			parameters[6].Value = model.Str5;
			// The key is bound last, at index 7, which matches its place as the final entry in the
			// parameter array.
			parameters[7].Value = model.TransportID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int TransportID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Transport ");
			// The placeholder is named @TransportCode, but it is given the TransportID argument
			// below, so rows are matched on TransportID.
			strSql.Append(" where TransportID=@TransportCode ");
			SqlParameter[] parameters = {
					new SqlParameter("@TransportCode", SqlDbType.Int,4)			};
			parameters[0].Value = TransportID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ValdaDex.Model.Transport GetModel(int TransportID)
		{
			
			StringBuilder strSql=new StringBuilder();
			// top 1 caps the result at a single row.
			strSql.Append("select  top 1 TransportID,TransportName,TransportCode,str1,str2,str3,str4,str5 from Transport ");
			strSql.Append(" where TransportID=@TransportID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TransportID", SqlDbType.Int,4)			};
			parameters[0].Value = TransportID;

			ValdaDex.Model.Transport model=new ValdaDex.Model.Transport();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			// When no row matches, null is returned instead of the empty model created above, so
			// callers must check for null.
			if(ds.Tables[0].Rows.Count>0)
			{
				// ToString turns DBNull into an empty string and an int such as 7 into "7", so no
				// field here is ever null.
				model.TransportID= ds.Tables[0].Rows[0]["TransportID"].ToString();
                model.TransportName = ds.Tables[0].Rows[0]["TransportName"].ToString();
                model.TransportCode = ds.Tables[0].Rows[0]["TransportCode"].ToString();
				model.Str1=ds.Tables[0].Rows[0]["Str1"].ToString();
				model.Str2=ds.Tables[0].Rows[0]["Str2"].ToString();
				model.Str3=ds.Tables[0].Rows[0]["Str3"].ToString();
				model.Str4=ds.Tables[0].Rows[0]["Str4"].ToString();
				model.Str5=ds.Tables[0].Rows[0]["Str5"].ToString();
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
			strSql.Append("select TransportID,TransportName,TransportCode,str1,str2,str3,str4,str5 ");
			strSql.Append(" FROM Transport ");
			// A blank strWhere lists the whole table. Other text is appended verbatim, so
			// "TransportCode='A1'" gives "... where TransportCode='A1'". A null strWhere throws at
			// Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// No parameters are passed, so strWhere must already be complete SQL.
			return DbHelperSQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
