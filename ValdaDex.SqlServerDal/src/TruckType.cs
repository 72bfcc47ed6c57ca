/*
 * Maps rows of the tbTruckType table to ValdaDex.Model.TruckType objects and back for the
 * ITruckType interface, keyed by the strCode string. Every method builds SQL in a StringBuilder
 * and runs it through the static DbHelperSQL helper, so the class keeps no state and calls need no
 * particular order. GetModel and GetModelFromTypeName share one row-to-model mapping and differ
 * only in whether they match on strCode or strName. The two GetList overloads append
 * caller-supplied SQL text for filtering and ordering rather than binding parameters.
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
	/// 数据访问类:tbTruckType
	/// </summary>
	public class TruckType:ITruckType
	{
		
		#region  BasicMethod



        /// <summary>
        /// Works like the SupplyUnit version, but takes the top row by strCode in descending order.
        /// Because strCode is a string, the ordering is textual, not numeric.
        /// </summary>
        public string GetLastSn()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * from tbTruckType ");
            strSql.Append(" order by strCode desc");
            // The query runs twice, once for the null test and again for the value. An empty table
            // returns "".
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
		public bool Exists(string strCode)
		{
			// Counts rows with the given code. The count query and its parameter go to
			// DbHelperSQL.Exists, which decides the boolean.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from tbTruckType");
			strSql.Append(" where strCode=@strCode ");
			SqlParameter[] parameters = {
					new SqlParameter("@strCode", SqlDbType.VarChar,50)			};
			parameters[0].Value = strCode;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(ValdaDex.Model.TruckType model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into tbTruckType(");
			strSql.Append("strCode,strName,decMaxWet,decMinWet,datRegTime,strUserName,strRemark)");
			strSql.Append(" values (");
			strSql.Append("@strCode,@strName,@decMaxWet,@decMinWet,@datRegTime,@strUserName,@strRemark)");
			SqlParameter[] parameters = {
					new SqlParameter("@strCode", SqlDbType.VarChar,4),
					new SqlParameter("@strName", SqlDbType.VarChar,30),
					new SqlParameter("@decMaxWet", SqlDbType.Decimal,9),
					new SqlParameter("@decMinWet", SqlDbType.Decimal,9),
					new SqlParameter("@datRegTime", SqlDbType.DateTime),
					new SqlParameter("@strUserName", SqlDbType.VarChar,10),
					new SqlParameter("@strRemark", SqlDbType.VarChar,100)};
			// Each value goes into the parameter at the matching index of the array above, so the
			// column list, placeholders, array and assignments must stay in the same order.
			parameters[0].Value = model.strCode;
			parameters[1].Value = model.strName;
			parameters[2].Value = model.decMaxWet;
			parameters[3].Value = model.decMinWet;
			parameters[4].Value = model.datRegTime;
			parameters[5].Value = model.strUserName;
			parameters[6].Value = model.strRemark;

			return DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(ValdaDex.Model.TruckType model)
		{
			// strCode is not in the SET list, only in the WHERE clause, so a truck type's code
			// cannot be changed here.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update tbTruckType set ");
			strSql.Append("strName=@strName,");
			strSql.Append("decMaxWet=@decMaxWet,");
			strSql.Append("decMinWet=@decMinWet,");
			strSql.Append("datRegTime=@datRegTime,");
			strSql.Append("strUserName=@strUserName,");
			strSql.Append("strRemark=@strRemark");
			strSql.Append(" where strCode=@strCode ");
			SqlParameter[] parameters = {
					new SqlParameter("@strCode", SqlDbType.VarChar,4),
					new SqlParameter("@strName", SqlDbType.VarChar,30),
					new SqlParameter("@decMaxWet", SqlDbType.Decimal,9),
					new SqlParameter("@decMinWet", SqlDbType.Decimal,9),
					new SqlParameter("@datRegTime", SqlDbType.DateTime),
					new SqlParameter("@strUserName", SqlDbType.VarChar,10),
					new SqlParameter("@strRemark", SqlDbType.VarChar,100)};
			parameters[0].Value = model.strCode;
			parameters[1].Value = model.strName;
			parameters[2].Value = model.decMaxWet;
			parameters[3].Value = model.decMinWet;
			parameters[4].Value = model.datRegTime;
			parameters[5].Value = model.strUserName;
			parameters[6].Value = model.strRemark;

			return DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(string strCode)
		{
			
			// Unlike SupplyUnit.Delete, this returns the ExecuteSql result to the caller.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from tbTruckType ");
			strSql.Append(" where strCode=@strCode ");
			SqlParameter[] parameters = {
					new SqlParameter("@strCode", SqlDbType.VarChar,50)			};
			parameters[0].Value = strCode;

			return DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ValdaDex.Model.TruckType GetModel(string strCode)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 strCode,strName,decMaxWet,decMinWet,datRegTime,strUserName,strRemark from tbTruckType ");
			strSql.Append(" where strCode=@strCode ");
			SqlParameter[] parameters = {
					new SqlParameter("@strCode", SqlDbType.VarChar,50)			};
			parameters[0].Value = strCode;

			ValdaDex.Model.TruckType model=new ValdaDex.Model.TruckType();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
            // With no matching row the method returns null. Otherwise only the first row is read.
            if (ds.Tables[0].Rows.Count > 0)
			{
				model.strCode=ds.Tables[0].Rows[0]["strCode"].ToString();
				model.strName=ds.Tables[0].Rows[0]["strName"].ToString();
				// A NULL decimal column turns into "" through DBNull.ToString(). The empty check
				// skips parsing, so the model keeps its default value for that field.
				if(ds.Tables[0].Rows[0]["decMaxWet"].ToString()!="")
				{
					// The value is turned into text and parsed back, both in the current culture,
					// so the round trip matches.
					model.decMaxWet=decimal.Parse(ds.Tables[0].Rows[0]["decMaxWet"].ToString());
				}
				if(ds.Tables[0].Rows[0]["decMinWet"].ToString()!="")
				{
					model.decMinWet=decimal.Parse(ds.Tables[0].Rows[0]["decMinWet"].ToString());
				}
				if(ds.Tables[0].Rows[0]["datRegTime"].ToString()!="")
				{
					// Same guard for the registration time: a NULL column leaves datRegTime at the
					// model's default instead of throwing in DateTime.Parse.
					model.datRegTime=DateTime.Parse(ds.Tables[0].Rows[0]["datRegTime"].ToString());
				}
				model.strUserName=ds.Tables[0].Rows[0]["strUserName"].ToString();
				model.strRemark=ds.Tables[0].Rows[0]["strRemark"].ToString();
				return model;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 通过车型名称得到车型
		/// </summary>
        public ValdaDex.Model.TruckType GetModelFromTypeName(string strName)
        {

            // Same mapping as GetModel but matched on strName. There is no ORDER BY, so if several
            // rows share a name, SQL Server decides which one top 1 returns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1 strCode,strName,decMaxWet,decMinWet,datRegTime,strUserName,strRemark from tbTruckType ");
            strSql.Append(" where strName=@strName ");
            SqlParameter[] parameters = {
					new SqlParameter("@strName", SqlDbType.VarChar,50)			};
            parameters[0].Value = strName;

            ValdaDex.Model.TruckType model = new ValdaDex.Model.TruckType();
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                model.strCode = ds.Tables[0].Rows[0]["strCode"].ToString();
                model.strName = ds.Tables[0].Rows[0]["strName"].ToString();
                if (ds.Tables[0].Rows[0]["decMaxWet"].ToString() != "")
                {
                    model.decMaxWet = decimal.Parse(ds.Tables[0].Rows[0]["decMaxWet"].ToString());
                }
                if (ds.Tables[0].Rows[0]["decMinWet"].ToString() != "")
                {
                    model.decMinWet = decimal.Parse(ds.Tables[0].Rows[0]["decMinWet"].ToString());
                }
                if (ds.Tables[0].Rows[0]["datRegTime"].ToString() != "")
                {
                    model.datRegTime = DateTime.Parse(ds.Tables[0].Rows[0]["datRegTime"].ToString());
                }
                model.strUserName = ds.Tables[0].Rows[0]["strUserName"].ToString();
                model.strRemark = ds.Tables[0].Rows[0]["strRemark"].ToString();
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
			// Columns are renamed to Chinese aliases for display, so this DataSet does not use the
			// same column names as the overload below.
			strSql.Append("select strCode 车型编号,strName 车型名称,decMaxWet 最大载重量,decMinWet 最小载重量,datRegTime 注册时间,strUserName 录入人,strRemark 备注");
			strSql.Append(" FROM tbTruckType ");
			// A null strWhere throws here. An empty or whitespace-only one lists the whole table.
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
			// Example: Top=5, strWhere="" and filedOrder="strCode" build "select  top 5
			// strCode,... FROM tbTruckType  order by strCode".
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of zero or less adds no TOP clause, so all matching rows are returned.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" strCode,strName,decMaxWet,decMinWet,datRegTime,strUserName,strRemark ");
			strSql.Append(" FROM tbTruckType ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// ORDER BY is always appended, so filedOrder must be a non-empty, valid ordering
			// expression. An empty value leaves a bare "order by" that SQL Server rejects.
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
