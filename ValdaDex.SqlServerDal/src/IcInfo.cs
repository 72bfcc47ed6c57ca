/*
 * Maps rows of the tbIcInfo table to and from the IcInfo model, keyed by strIcCode. Each method
 * builds one SQL statement in a StringBuilder and runs it through DbHelperSQL. Single-row
 * operations bind values as named parameters, while the two GetList overloads append caller text
 * as the filter and the sort. GetModel returns null for an unknown code, and its three date
 * columns may be NULL without breaking the read. The class holds no state.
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
	/// 数据访问类:IcInfo
	/// </summary>
	public class IcInfo:IIcInfo
	{
		public IcInfo()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string strIcCode)
		{
			// Passes a count of rows with this code to DbHelperSQL.Exists, which decides the bool
			// returned.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from tbIcInfo");
			strSql.Append(" where strIcCode=@strIcCode ");
			SqlParameter[] parameters = {
					new SqlParameter("@strIcCode", SqlDbType.VarChar,50)			};
			parameters[0].Value = strIcCode;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(ValdaDex.Model.IcInfo model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into tbIcInfo(");
			strSql.Append("strIcCode,strCyNum,strGuset,strState,datSendTime,datRecycleTime,strUserName,datRegTime,strRemark,strStr1,strStr2,strStr3)");
			strSql.Append(" values (");
			strSql.Append("@strIcCode,@strCyNum,@strGuset,@strState,@datSendTime,@datRecycleTime,@strUserName,@datRegTime,@strRemark,@strStr1,@strStr2,@strStr3)");
			// Twelve parameters in column order; the value assignments below depend on these
			// positions, for example index 5 is @datRecycleTime.
			SqlParameter[] parameters = {
					new SqlParameter("@strIcCode", SqlDbType.VarChar,10),
					new SqlParameter("@strCyNum", SqlDbType.VarChar,10),
					new SqlParameter("@strGuset", SqlDbType.VarChar,10),
					new SqlParameter("@strState", SqlDbType.VarChar,10),
					new SqlParameter("@datSendTime", SqlDbType.DateTime),
					new SqlParameter("@datRecycleTime", SqlDbType.DateTime),
					new SqlParameter("@strUserName", SqlDbType.VarChar,10),
					new SqlParameter("@datRegTime", SqlDbType.DateTime),
					new SqlParameter("@strRemark", SqlDbType.VarChar,200),
					new SqlParameter("@strStr1", SqlDbType.VarChar,30),
					new SqlParameter("@strStr2", SqlDbType.VarChar,30),
					new SqlParameter("@strStr3", SqlDbType.VarChar,30)};
			parameters[0].Value = model.strIcCode;
			parameters[1].Value = model.strCyNum;
			parameters[2].Value = model.strGuset;
			parameters[3].Value = model.strState;
			parameters[4].Value = model.datSendTime;
			parameters[5].Value = model.datRecycleTime;
			parameters[6].Value = model.strUserName;
			parameters[7].Value = model.datRegTime;
			parameters[8].Value = model.strRemark;
			parameters[9].Value = model.strStr1;
			parameters[10].Value = model.strStr2;
			parameters[11].Value = model.strStr3;

			// Returns ExecuteSql's int unchanged. Whether the code already exists is not checked
			// here, so callers that need that check call Exists first.
			return DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(ValdaDex.Model.IcInfo model)
		{
			// strIcCode is left out of the set list and appears only in the where clause, so a
			// row's code cannot be changed this way; every other column takes the model's value.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update tbIcInfo set ");
			strSql.Append("strCyNum=@strCyNum,");
			strSql.Append("strGuset=@strGuset,");
			strSql.Append("strState=@strState,");
			strSql.Append("datSendTime=@datSendTime,");
			strSql.Append("datRecycleTime=@datRecycleTime,");
			strSql.Append("strUserName=@strUserName,");
			strSql.Append("datRegTime=@datRegTime,");
			strSql.Append("strRemark=@strRemark,");
			strSql.Append("strStr1=@strStr1,");
			strSql.Append("strStr2=@strStr2,");
			strSql.Append("strStr3=@strStr3");
			strSql.Append(" where strIcCode=@strIcCode ");
			// Here the key is the last parameter, index 11, and the assignments below follow this
			// order rather than Add's.
			SqlParameter[] parameters = {
					new SqlParameter("@strCyNum", SqlDbType.VarChar,10),
					new SqlParameter("@strGuset", SqlDbType.VarChar,10),
					new SqlParameter("@strState", SqlDbType.VarChar,10),
					new SqlParameter("@datSendTime", SqlDbType.DateTime),
					new SqlParameter("@datRecycleTime", SqlDbType.DateTime),
					new SqlParameter("@strUserName", SqlDbType.VarChar,10),
					new SqlParameter("@datRegTime", SqlDbType.DateTime),
					new SqlParameter("@strRemark", SqlDbType.VarChar,200),
					new SqlParameter("@strStr1", SqlDbType.VarChar,30),
					new SqlParameter("@strStr2", SqlDbType.VarChar,30),
					new SqlParameter("@strStr3", SqlDbType.VarChar,30),
					new SqlParameter("@strIcCode", SqlDbType.VarChar,10)};
			parameters[0].Value = model.strCyNum;
			parameters[1].Value = model.strGuset;
			parameters[2].Value = model.strState;
			parameters[3].Value = model.datSendTime;
			parameters[4].Value = model.datRecycleTime;
			parameters[5].Value = model.strUserName;
			parameters[6].Value = model.datRegTime;
			parameters[7].Value = model.strRemark;
			parameters[8].Value = model.strStr1;
			parameters[9].Value = model.strStr2;
			parameters[10].Value = model.strStr3;
			parameters[11].Value = model.strIcCode;

			return DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(string strIcCode)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from tbIcInfo ");
			// The placeholder @strIcCodeId differs from the column name; the parameter below
			// carries the same name, so the two must be renamed together.
			strSql.Append(" where strIcCode=@strIcCodeId ");
			SqlParameter[] parameters = {
					new SqlParameter("@strIcCodeId", SqlDbType.VarChar,50)			};
			parameters[0].Value = strIcCode;

			return DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ValdaDex.Model.IcInfo GetModel(string strIcCode)
		{
			
			// TOP 1 with no ORDER BY means at most one row is mapped, and if codes repeat, SQL
			// Server picks which one.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 strIcCode,strCyNum,strGuset,strState,datSendTime,datRecycleTime,strUserName,datRegTime,strRemark,strStr1,strStr2,strStr3 from tbIcInfo ");
			strSql.Append(" where strIcCode=@strIcCode ");
			SqlParameter[] parameters = {
					new SqlParameter("@strIcCode", SqlDbType.VarChar,50)			};
			parameters[0].Value = strIcCode;

			ValdaDex.Model.IcInfo model=new ValdaDex.Model.IcInfo();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				model.strIcCode=ds.Tables[0].Rows[0]["strIcCode"].ToString();
				model.strCyNum=ds.Tables[0].Rows[0]["strCyNum"].ToString();
				model.strGuset=ds.Tables[0].Rows[0]["strGuset"].ToString();
				model.strState=ds.Tables[0].Rows[0]["strState"].ToString();
				// Each of the three dates is parsed only when its text is non-empty. A NULL column
				// gives DBNull, whose ToString is empty, so datSendTime, for instance, then keeps
				// the new model's value.
				if(ds.Tables[0].Rows[0]["datSendTime"].ToString()!="")
				{
					model.datSendTime=DateTime.Parse(ds.Tables[0].Rows[0]["datSendTime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["datRecycleTime"].ToString()!="")
				{
					model.datRecycleTime=DateTime.Parse(ds.Tables[0].Rows[0]["datRecycleTime"].ToString());
				}
				model.strUserName=ds.Tables[0].Rows[0]["strUserName"].ToString();
				if(ds.Tables[0].Rows[0]["datRegTime"].ToString()!="")
				{
					model.datRegTime=DateTime.Parse(ds.Tables[0].Rows[0]["datRegTime"].ToString());
				}
				model.strRemark=ds.Tables[0].Rows[0]["strRemark"].ToString();
				model.strStr1=ds.Tables[0].Rows[0]["strStr1"].ToString();
				model.strStr2=ds.Tables[0].Rows[0]["strStr2"].ToString();
				model.strStr3=ds.Tables[0].Rows[0]["strStr3"].ToString();
				return model;
			}
			else
			{
				// An unknown code returns null, not an empty model.
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			// Columns get Chinese display headings and the three spare columns are omitted, so
			// readers must address columns by those headings.
			strSql.Append("select strIcCode as IC卡物理号,strCyNum as IC卡编号,strGuset as IC卡类型,strState as IC卡状态,datSendTime as 发卡时间,datRecycleTime as 收卡时间,strUserName as 录入人,datRegTime as 录入时间,strRemark as 备注  ");
			strSql.Append(" FROM tbIcInfo ");
			// strWhere is appended after where exactly as written; blank text returns every row,
			// and null throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of zero or less omits the top clause; Top=10 with filedOrder "datRegTime desc"
			// gives "select  top 10 strIcCode,... order by datRegTime desc".
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" strIcCode,strCyNum,strGuset,strState,datSendTime,datRecycleTime,strUserName,datRegTime,strRemark,strStr1,strStr2,strStr3 ");
			strSql.Append(" FROM tbIcInfo ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder must name at least one column, because order by is added unconditionally.
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.Query(strSql.ToString());
		}
		#endregion  BasicMethod
	}
}
