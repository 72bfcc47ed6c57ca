/*
 * Reads and writes rows of the SQL Server table ReceiveUnit, keyed on a four-character
 * ReceiveUnitID, using the static DbHelperSQL helper for every query. The keyed operations pass
 * their values as SqlParameter objects in a fixed positional order. GetModel turns one row back
 * into a ValdaDex.Model.ReceiveUnit, or null if nothing matches. GetList appends caller-supplied
 * filter text and returns a DataSet whose columns carry display headers.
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
	/// 数据访问类:ReceiveUnit
	/// </summary>
	public class ReceiveUnit:IReceiveUnit
	{
		public ReceiveUnit()
		{}
		#region  BasicMethod

		/// <summary>
		/// 获取最大序号
		/// </summary>
		public int GetMaxId()
		{
            // Passes the key column name and the table name to DbHelperSQL.GetMaxID and returns
            // its result unchanged.
            return DbHelperSQL.GetMaxID("ReceiveUnitID", "ReceiveUnit");
		}
        //查询最大Sn
        public string GetLastSn()
        {
            StringBuilder strSql = new StringBuilder();
            // Selects a whole row; the string returned is whatever DbHelperSQL.GetSingle takes
            // from that row.
            strSql.Append("select top 1 * from ReceiveUnit ");

            // Ordering on a VarChar key compares text, so "9" ranks above "10" in this descending
            // sort.
            strSql.Append(" order by ReceiveUnitID desc");
            // The query is issued twice; an empty table yields "" rather than an exception from
            // calling ToString on null.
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
		public bool Exists(string ReceiveUnitID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from ReceiveUnit");
			strSql.Append(" where ReceiveUnitID=@ReceiveUnitID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ReceiveUnitID", SqlDbType.VarChar,4)			};
			parameters[0].Value = ReceiveUnitID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(ValdaDex.Model.ReceiveUnit model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into ReceiveUnit(");
			strSql.Append("ReceiveUnitID,ReceiveUnitName,ReceiveUnitCode,str1,str2,str3,str4,str5)");
			strSql.Append(" values (");
			strSql.Append("@ReceiveUnitID,@ReceiveUnitName,@ReceiveUnitCode,@str1,@str2,@str3,@str4,@str5)");
			// Array positions must match the index assignments below; the placeholder names here
			// use a capital S, while the SQL text uses lowercase @str1 to @str5.
			SqlParameter[] parameters = {
					new SqlParameter("@ReceiveUnitID", SqlDbType.VarChar,4),
					new SqlParameter("@ReceiveUnitName", SqlDbType.VarChar,50),
					new SqlParameter("@ReceiveUnitCode", SqlDbType.VarChar,50),
					new SqlParameter("@Str1", SqlDbType.VarChar,50),
					new SqlParameter("@Str2", SqlDbType.VarChar,50),
					new SqlParameter("@Str3", SqlDbType.VarChar,50),
					new SqlParameter("@Str4", SqlDbType.VarChar,50),
					new SqlParameter("@Str5", SqlDbType.VarChar,50)};
			parameters[0].Value = model.ReceiveUnitID;
			parameters[1].Value = model.ReceiveUnitName;
			parameters[2].Value = model.ReceiveUnitCode;
			parameters[3].Value = model.Str1;
			parameters[4].Value = model.Str2;
			parameters[5].Value = model.Str3;
			parameters[6].Value = model.Str4;
			parameters[7].Value = model.Str5;

			return DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(ValdaDex.Model.ReceiveUnit model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update ReceiveUnit set ");
			strSql.Append("ReceiveUnitName=@ReceiveUnitName,");
			strSql.Append("ReceiveUnitCode=@ReceiveUnitCode,");
			strSql.Append("str1=@str1,");
			strSql.Append("str2=@str2,");
			strSql.Append("str3=@str3,");
			strSql.Append("str4=@str4,");
			strSql.Append("str5=@str5");
			// Every non-key column is replaced from the model, so unset model fields overwrite
			// stored data.
			strSql.Append(" where ReceiveUnitID=@ReceiveUnitID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ReceiveUnitID", SqlDbType.VarChar,4),
					new SqlParameter("@ReceiveUnitName", SqlDbType.VarChar,50),
					new SqlParameter("@ReceiveUnitCode", SqlDbType.VarChar,50),
					new SqlParameter("@str1", SqlDbType.VarChar,50),
					new SqlParameter("@str2", SqlDbType.VarChar,50),
					new SqlParameter("@str3", SqlDbType.VarChar,50),
					new SqlParameter("@str4", SqlDbType.VarChar,50),
					new SqlParameter("@str5", SqlDbType.VarChar,50)};
			parameters[0].Value = model.ReceiveUnitID;
			parameters[1].Value = model.ReceiveUnitName;
			parameters[2].Value = model.ReceiveUnitCode;
			parameters[3].Value = model.Str1;
			parameters[4].Value = model.Str2;
			parameters[5].Value = model.Str3;
			parameters[6].Value = model.Str4;
			parameters[7].Value = model.Str5;

			// Returns the count reported by ExecuteSql; 0 means no row had the given ID.
			return DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string ReceiveUnitID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete ReceiveUnit ");
			strSql.Append(" where ReceiveUnitID=@ReceiveUnitID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ReceiveUnitID", SqlDbType.VarChar,4)			};
			parameters[0].Value = ReceiveUnitID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ValdaDex.Model.ReceiveUnit GetModel(string ReceiveUnitID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 ReceiveUnitID,ReceiveUnitName,ReceiveUnitCode,str1,str2,str3,str4,str5 from ReceiveUnit ");
			strSql.Append(" where ReceiveUnitID=@ReceiveUnitID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ReceiveUnitID", SqlDbType.VarChar,4)			};
			parameters[0].Value = ReceiveUnitID;

			// The model type is written in full because, inside this class, the bare name
			// ReceiveUnit refers to this data-access class itself.
			ValdaDex.Model.ReceiveUnit model=new ValdaDex.Model.ReceiveUnit();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			// When no row matches, the pre-built model is dropped and null is returned.
			if(ds.Tables[0].Rows.Count>0)
			{
				model.ReceiveUnitID=ds.Tables[0].Rows[0]["ReceiveUnitID"].ToString();
				model.ReceiveUnitName=ds.Tables[0].Rows[0]["ReceiveUnitName"].ToString();
				model.ReceiveUnitCode=ds.Tables[0].Rows[0]["ReceiveUnitCode"].ToString();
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
            // Only three columns are listed, each aliased with a Chinese display header, so
            // callers must read the columns by these alias names, not the table column names.
            strSql.Append("select ReceiveUnitID 编号,ReceiveUnitName 名称,ReceiveUnitCode 助记符 ");
			strSql.Append(" FROM ReceiveUnit ");
			// strWhere is appended unchanged after "where"; empty or blank text lists every row,
			// and null throws at Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}
		#endregion
	}
}
