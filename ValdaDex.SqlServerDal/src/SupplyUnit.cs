/*
 * Reads and writes rows of the SupplyUnit table for the ISupplyUnit interface, turning
 * ValdaDex.Model.SupplyUnit objects into SQL and back. Each method builds its own SQL text in a
 * StringBuilder and hands it to the static DbHelperSQL helper, so the class holds no state and its
 * methods can be called in any order. Records are keyed by the SupplyUnitID string, which Exists,
 * Delete and GetModel take and Update matches on. GetList is the one method that splices caller
 * text into the SQL instead of binding a parameter.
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
	/// 数据访问类:SupplyUnit
	/// </summary>
	public class SupplyUnit:ISupplyUnit
	{
		public SupplyUnit()
		{}
		#region  BasicMethod

		/// <summary>
		/// Passes the key column and table name to DbHelperSQL.GetMaxID and returns its result
		/// unchanged.
		/// </summary>
		public int GetMaxId()
		{
		return DbHelperSQL.GetMaxID("SupplyUnitID", "SupplyUnit"); 
		}

        public string GetLastSn()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * from SupplyUnit ");
            strSql.Append(" order by SupplyUnitID desc");
            // The same query is sent twice, once for this null check and once more for the value,
            // so a row inserted between the two calls can change what is returned.
            if (DbHelperSQL.GetSingle(strSql.ToString()) != null)
            {
                return DbHelperSQL.GetSingle(strSql.ToString()).ToString();
            }
            else
            {
                // An empty table yields the empty string, not null, so callers can test for ""
                // without a null check.
                return "";
            }
        }

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string SupplyUnitID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SupplyUnit");
			strSql.Append(" where SupplyUnitID=@SupplyUnitID ");
			// Only the key is bound, as a varchar parameter of size 4, the same declaration Add
			// uses for SupplyUnitID.
			SqlParameter[] parameters = {
					new SqlParameter("@SupplyUnitID", SqlDbType.VarChar,4)			};
			parameters[0].Value = SupplyUnitID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(ValdaDex.Model.SupplyUnit model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into SupplyUnit(");
			strSql.Append("SupplyUnitID,SupplyUnitName,SupplyUnitCode,str1,str2,str3,str4,str5)");
			strSql.Append(" values (");
			strSql.Append("@SupplyUnitID,@SupplyUnitName,@SupplyUnitCode,@str1,@str2,@str3,@str4,@str5)");
			SqlParameter[] parameters = {
					new SqlParameter("@SupplyUnitID", SqlDbType.VarChar,4),
					new SqlParameter("@SupplyUnitName", SqlDbType.VarChar,50),
					new SqlParameter("@SupplyUnitCode", SqlDbType.VarChar,50),
					new SqlParameter("@str1", SqlDbType.VarChar,50),
					new SqlParameter("@str2", SqlDbType.VarChar,50),
					new SqlParameter("@str3", SqlDbType.VarChar,50),
					new SqlParameter("@str4", SqlDbType.VarChar,50),
					new SqlParameter("@str5", SqlDbType.VarChar,50)};
			// Values are assigned in the same order as the parameter array, so adding a column
			// means extending the column list, the placeholder list, the array and these
			// assignments together.
			parameters[0].Value = model.SupplyUnitID;
			parameters[1].Value = model.SupplyUnitName;
			parameters[2].Value = model.SupplyUnitCode;
			parameters[3].Value = model.Str1;
			parameters[4].Value = model.Str2;
			parameters[5].Value = model.Str3;
			parameters[6].Value = model.Str4;
			parameters[7].Value = model.Str5;

			// The result of DbHelperSQL.ExecuteSql is returned as is, and nothing is checked here
			// before the insert.
			return DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		public int Update(ValdaDex.Model.SupplyUnit model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SupplyUnit set ");
			strSql.Append("SupplyUnitName=@SupplyUnitName,");
			strSql.Append("SupplyUnitCode=@SupplyUnitCode,");
			strSql.Append("str1=@str1,");
			strSql.Append("str2=@str2,");
			strSql.Append("str3=@str3,");
			strSql.Append("str4=@str4,");
			strSql.Append("str5=@str5");
			// SupplyUnitID appears only in the WHERE clause, so this method cannot change a unit's
			// key. A model whose ID matches no row updates nothing.
			strSql.Append(" where SupplyUnitID=@SupplyUnitID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SupplyUnitID", SqlDbType.VarChar,4),
					new SqlParameter("@SupplyUnitName", SqlDbType.VarChar,60),
					new SqlParameter("@SupplyUnitCode", SqlDbType.VarChar,50),
					new SqlParameter("@str1", SqlDbType.VarChar,50),
					new SqlParameter("@str2", SqlDbType.VarChar,50),
					new SqlParameter("@str3", SqlDbType.VarChar,50),
					new SqlParameter("@str4", SqlDbType.VarChar,50),
					new SqlParameter("@str5", SqlDbType.VarChar,50)};
			parameters[0].Value = model.SupplyUnitID;
			parameters[1].Value = model.SupplyUnitName;
			parameters[2].Value = model.SupplyUnitCode;
			parameters[3].Value = model.Str1;
			parameters[4].Value = model.Str2;
			parameters[5].Value = model.Str3;
			parameters[6].Value = model.Str4;
			parameters[7].Value = model.Str5;

			return DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string SupplyUnitID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete SupplyUnit ");
			strSql.Append(" where SupplyUnitID=@SupplyUnitID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SupplyUnitID", SqlDbType.VarChar,4)			};
			parameters[0].Value = SupplyUnitID;

			// Whatever ExecuteSql returns is discarded, so callers cannot learn from this method
			// whether a row was removed.
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ValdaDex.Model.SupplyUnit GetModel(string SupplyUnitID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 SupplyUnitID,SupplyUnitName,SupplyUnitCode,str1,str2,str3,str4,str5 from SupplyUnit ");
			strSql.Append(" where SupplyUnitID=@SupplyUnitID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SupplyUnitID", SqlDbType.VarChar,4)			};
			parameters[0].Value = SupplyUnitID;

			// The model is created before the query runs, but it is only returned when a row is
			// found.
			ValdaDex.Model.SupplyUnit model=new ValdaDex.Model.SupplyUnit();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
            if (ds.Tables[0].Rows.Count > 0)
			{
				// DBNull.ToString() gives "", so NULL columns come back as empty strings, not
				// null.
				model.SupplyUnitID=ds.Tables[0].Rows[0]["SupplyUnitID"].ToString();
				model.SupplyUnitName=ds.Tables[0].Rows[0]["SupplyUnitName"].ToString();
				model.SupplyUnitCode=ds.Tables[0].Rows[0]["SupplyUnitCode"].ToString();
				model.Str1=ds.Tables[0].Rows[0]["str1"].ToString();
				model.Str2=ds.Tables[0].Rows[0]["str2"].ToString();
				model.Str3=ds.Tables[0].Rows[0]["str3"].ToString();
				model.Str4=ds.Tables[0].Rows[0]["str4"].ToString();
				model.Str5=ds.Tables[0].Rows[0]["str5"].ToString();
				return model;
			}
			else
			{
				// A missing ID gives null rather than an empty model, so callers must check before
				// using the result.
				return null;
			}
		}


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			// The result columns carry Chinese aliases instead of their column names, so code
			// reading this DataSet by column name must use those aliases.
			strSql.Append("select SupplyUnitID 编号,SupplyUnitName 名称,SupplyUnitCode 助记符 ");
			strSql.Append(" FROM SupplyUnit ");
			// A null strWhere throws at Trim. An empty or whitespace-only one returns every row.
			if(strWhere.Trim()!="")
			{
				// strWhere is appended verbatim after " where ", so it must be a complete SQL
				// condition, e.g. "SupplyUnitCode='A'".
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}


		#endregion  BasicMethod
	}
}
