/*
 * Stores and fetches customer rows in tbGuest for the Guest model, keyed by strGuestCode. Each
 * method builds its SQL in a StringBuilder and hands it to DbHelperSQL. Keyed lookups, insert,
 * update and delete bind values through named parameters, while the list methods paste caller text
 * for the filter, the ordering or the whole statement straight into the query. GetModel returns
 * null for an unknown code, and the class keeps no state between calls.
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
	/// 数据访问类:Guest
	/// </summary>
	public class Guest:IGuest
	{
        //查询最大Sn
        public string GetLastSn()
        {
            // Takes the first row of tbGuest in descending strGuestCode order and returns
            // GetSingle's result as text, or an empty string when that result is null.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * from tbGuest ");

            // Sorting follows the column's own type. If codes are stored as text, they compare
            // character by character, so G9 sorts above G10 and is the one taken.
            strSql.Append(" order by strGuestCode desc");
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
		public bool Exists(string strGuestCode)
		{
			// Answers whether a customer code is already in use by passing a count query to
			// DbHelperSQL.Exists.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from tbGuest");
			strSql.Append(" where strGuestCode=@strGuestCode ");
			SqlParameter[] parameters = {
					new SqlParameter("@strGuestCode", SqlDbType.VarChar,50)			};
			parameters[0].Value = strGuestCode;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(ValdaDex.Model.Guest model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into tbGuest(");
			strSql.Append("strGuestCode,strGuestName,strGuestType,strHelpCode,strAddress,strGPhone,strLinkName,strUserName,datRegTime,strRemark,str1,str2,str3)");
			strSql.Append(" values (");
			strSql.Append("@strGuestCode,@strGuestName,@strGuestType,@strHelpCode,@strAddress,@strGPhone,@strLinkName,@strUserName,@datRegTime,@strRemark,@str1,@str2,@str3)");
			// Thirteen parameters in the same order as the column list; the assignments below rely
			// on these indices, so index 8 is @datRegTime and takes model.datRegTime.
			SqlParameter[] parameters = {
					new SqlParameter("@strGuestCode", SqlDbType.VarChar,12),
					new SqlParameter("@strGuestName", SqlDbType.VarChar,60),
					new SqlParameter("@strGuestType", SqlDbType.VarChar,10),
					new SqlParameter("@strHelpCode", SqlDbType.VarChar,60),
					new SqlParameter("@strAddress", SqlDbType.VarChar,100),
					new SqlParameter("@strGPhone", SqlDbType.VarChar,15),
					new SqlParameter("@strLinkName", SqlDbType.VarChar,10),
					new SqlParameter("@strUserName", SqlDbType.VarChar,10),
					new SqlParameter("@datRegTime", SqlDbType.DateTime),
					new SqlParameter("@strRemark", SqlDbType.VarChar,200),
					new SqlParameter("@str1", SqlDbType.VarChar,30),
					new SqlParameter("@str2", SqlDbType.VarChar,30),
					new SqlParameter("@str3", SqlDbType.VarChar,30)};
			parameters[0].Value = model.strGuestCode;
			parameters[1].Value = model.strGuestName;
			parameters[2].Value = model.strGuestType;
			parameters[3].Value = model.strHelpCode;
			parameters[4].Value = model.strAddress;
			parameters[5].Value = model.strGPhone;
			parameters[6].Value = model.strLinkName;
			parameters[7].Value = model.strUserName;
			parameters[8].Value = model.datRegTime;
			parameters[9].Value = model.strRemark;
			parameters[10].Value = model.Str1;
			parameters[11].Value = model.Str2;
			parameters[12].Value = model.Str3;

            // Add is the only method here that writes the code column; Update uses the code solely
            // to find the row.
            return DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(ValdaDex.Model.Guest model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update tbGuest set ");
			strSql.Append("strGuestName=@strGuestName,");
			strSql.Append("strGuestType=@strGuestType,");
			strSql.Append("strHelpCode=@strHelpCode,");
			strSql.Append("strAddress=@strAddress,");
			strSql.Append("strGPhone=@strGPhone,");
			strSql.Append("strLinkName=@strLinkName,");
			strSql.Append("strUserName=@strUserName,");
			strSql.Append("datRegTime=@datRegTime,");
			strSql.Append("strRemark=@strRemark,");
			strSql.Append("str1=@str1,");
			strSql.Append("str2=@str2,");
			strSql.Append("str3=@str3");
			strSql.Append(" where strGuestCode=@strGuestCode ");
			// Here the key is the first parameter, at index 0, although the SQL uses it only in
			// the where clause. Values bind by name, so its position in the array does not change
			// the statement, only which index the assignments below must use.
			SqlParameter[] parameters = {
					new SqlParameter("@strGuestCode", SqlDbType.VarChar,12),
					new SqlParameter("@strGuestName", SqlDbType.VarChar,60),
					new SqlParameter("@strGuestType", SqlDbType.VarChar,10),
					new SqlParameter("@strHelpCode", SqlDbType.VarChar,60),
					new SqlParameter("@strAddress", SqlDbType.VarChar,100),
					new SqlParameter("@strGPhone", SqlDbType.VarChar,15),
					new SqlParameter("@strLinkName", SqlDbType.VarChar,10),
					new SqlParameter("@strUserName", SqlDbType.VarChar,10),
					new SqlParameter("@datRegTime", SqlDbType.DateTime),
					new SqlParameter("@strRemark", SqlDbType.VarChar,200),
					new SqlParameter("@str1", SqlDbType.VarChar,30),
					new SqlParameter("@str2", SqlDbType.VarChar,30),
					new SqlParameter("@str3", SqlDbType.VarChar,30)};
			// Every column except the code is overwritten, so callers pass a fully filled model,
			// for instance one from GetModel, to keep the fields they did not mean to change.
			parameters[0].Value = model.strGuestCode;
			parameters[1].Value = model.strGuestName;
			parameters[2].Value = model.strGuestType;
			parameters[3].Value = model.strHelpCode;
			parameters[4].Value = model.strAddress;
			parameters[5].Value = model.strGPhone;
			parameters[6].Value = model.strLinkName;
			parameters[7].Value = model.strUserName;
			parameters[8].Value = model.datRegTime;
			parameters[9].Value = model.strRemark;
			parameters[10].Value = model.Str1;
			parameters[11].Value = model.Str2;
			parameters[12].Value = model.Str3;

			return DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(string strGuestCode)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from tbGuest ");
			strSql.Append(" where strGuestCode=@strGuestCode ");
			SqlParameter[] parameters = {
					new SqlParameter("@strGuestCode", SqlDbType.VarChar,50)			};
			parameters[0].Value = strGuestCode;

			// Removes every row with this code and returns ExecuteSql's result; an unknown code
			// removes nothing.
			return DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ValdaDex.Model.Guest GetModel(string strGuestCode)
		{
			
			// Fetches one customer by code; TOP 1 means at most one row is mapped, even if codes
			// repeat.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 strGuestCode,strGuestName,strGuestType,strHelpCode,strAddress,strGPhone,strLinkName,strUserName,datRegTime,strRemark,str1,str2,str3 from tbGuest ");
			strSql.Append(" where strGuestCode=@strGuestCode ");
			SqlParameter[] parameters = {
					new SqlParameter("@strGuestCode", SqlDbType.VarChar,50)			};
			parameters[0].Value = strGuestCode;

			ValdaDex.Model.Guest model=new ValdaDex.Model.Guest();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
                model.strGuestCode = ds.Tables[0].Rows[0]["strGuestCode"].ToString();
				model.strGuestName=ds.Tables[0].Rows[0]["strGuestName"].ToString();
				model.strGuestType=ds.Tables[0].Rows[0]["strGuestType"].ToString();
				model.strHelpCode=ds.Tables[0].Rows[0]["strHelpCode"].ToString();
				model.strAddress=ds.Tables[0].Rows[0]["strAddress"].ToString();
				model.strGPhone=ds.Tables[0].Rows[0]["strGPhone"].ToString();
				model.strLinkName=ds.Tables[0].Rows[0]["strLinkName"].ToString();
				model.strUserName=ds.Tables[0].Rows[0]["strUserName"].ToString();
				// A NULL datRegTime arrives as DBNull, whose text is empty, so the field keeps the
				// new model's value instead of failing in DateTime.Parse.
				if(ds.Tables[0].Rows[0]["datRegTime"].ToString()!="")
				{
					model.datRegTime=DateTime.Parse(ds.Tables[0].Rows[0]["datRegTime"].ToString());
				}
				model.strRemark=ds.Tables[0].Rows[0]["strRemark"].ToString();
				model.Str1=ds.Tables[0].Rows[0]["str1"].ToString();
				model.Str2=ds.Tables[0].Rows[0]["str2"].ToString();
				model.Str3=ds.Tables[0].Rows[0]["str3"].ToString();
				return model;
			}
			else
			{
				// null signals an unknown code; a missing row does not throw.
				return null;
			}
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
            // Columns are aliased to Chinese display labels and str1 to str3 are left out, so this
            // result cannot be mapped back to a full model.
            strSql.Append("select strGuestCode 客户编号,strGuestName 客户名称,strGuestType 客户类型,strHelpCode 助记符,strAddress 客户地址,strGPhone 联系电话,strLinkName 联系人,strUserName 录入人,datRegTime 注册时间,strRemark 备注");
			strSql.Append(" FROM tbGuest ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetGuestListBysql(string sqlText)
		{
			// Runs sqlText exactly as given and returns only the first table of the result, for
			// example the rows of a single select.
			return DbHelperSQL.Query(sqlText).Tables[0];
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of zero or below adds no top clause, so all matching rows are returned; Top=5
			// yields "select  top 5 strGuestCode,...".
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
            strSql.Append(" strGuestCode,strGuestName,strGuestType,strHelpCode,strAddress,strGPhone,strLinkName,strUserName,datRegTime,strRemark,str1,str2,str3 ");
			strSql.Append(" FROM tbGuest ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// order by is always appended, so filedOrder must hold at least one column, for
			// example "datRegTime desc"; strWhere follows the same rules as in the other GetList.
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.Query(strSql.ToString());
		}

	}
}
