/*
 * Reads and writes rows of the tbContract table for the Contract model. Each method builds one SQL
 * statement with a StringBuilder and hands it to the static DbHelperSQL helper. The class has no
 * fields, so calls share no state and need no particular order. strCode is the key: Exists,
 * Update, UpdateRemain, Delete and GetModel all match on it, and GetDesc picks the row whose
 * strCode sorts last. GetModel and GetDesc map a row to a model the same way, while GetList
 * returns a DataSet with display headers for a filter the caller supplies.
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
	/// 数据访问类:Contract
	/// </summary>
	public class Contract:IContract
	{
		/// <summary>
		/// Has no fields to set up; every method works only from its arguments and the database.
		/// </summary>
		public Contract()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string strCode)
		{
			// Counts rows whose strCode matches. DbHelperSQL.Exists turns that count into the
			// bool, so an unknown code gives false rather than an error.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from tbContract");
			strSql.Append(" where strCode=@strCode ");
			// The code is bound as a parameter, not pasted into the SQL text, so quotes or other
			// characters in strCode reach the server only as data.
			SqlParameter[] parameters = {
					new SqlParameter("@strCode", SqlDbType.VarChar,50)			};
			parameters[0].Value = strCode;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(ValdaDex.Model.Contract model)
		{
			// Inserts one row with all 16 columns taken from the model, including strCode, which
			// the caller must supply because it is the key every other method matches on.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into tbContract(");
			strSql.Append("strCode,strType,strName,strGuestCode,GoodId,decPrice,datSTime,datETime,decPreNum,decRemain,decPreMoney,decRemainMoney,strContractState,strUserName,datRegTime,strRemark)");
			strSql.Append(" values (");
			strSql.Append("@strCode,@strType,@strName,@strGuestCode,@GoodId,@decPrice,@datSTime,@datETime,@decPreNum,@decRemain,@decPreMoney,@decRemainMoney,@strContractState,@strUserName,@datRegTime,@strRemark)");
			// SqlClient binds these by name, but the Value assignments below use array positions,
			// so any column added here must keep the array and the indexes in step.
			SqlParameter[] parameters = {
					new SqlParameter("@strCode", SqlDbType.VarChar,30),
					new SqlParameter("@strType", SqlDbType.VarChar,10),
					new SqlParameter("@strName", SqlDbType.VarChar,50),
					new SqlParameter("@strGuestCode", SqlDbType.VarChar,12),
					new SqlParameter("@GoodId", SqlDbType.VarChar,4),
					new SqlParameter("@decPrice", SqlDbType.Decimal,9),
					new SqlParameter("@datSTime", SqlDbType.DateTime),
					new SqlParameter("@datETime", SqlDbType.DateTime),
					new SqlParameter("@decPreNum", SqlDbType.Decimal,9),
					new SqlParameter("@decRemain", SqlDbType.Decimal,9),
					new SqlParameter("@decPreMoney", SqlDbType.Decimal,9),
					new SqlParameter("@decRemainMoney", SqlDbType.Decimal,9),
					new SqlParameter("@strContractState", SqlDbType.VarChar,2),
					new SqlParameter("@strUserName", SqlDbType.VarChar,10),
					new SqlParameter("@datRegTime", SqlDbType.DateTime),
					new SqlParameter("@strRemark", SqlDbType.VarChar,200)};
			// Indexes 0 to 15 follow the column order of the INSERT above; for example, index 5 is
			// decPrice and index 14 is datRegTime.
			parameters[0].Value = model.strCode;
			parameters[1].Value = model.strType;
			parameters[2].Value = model.strName;
			parameters[3].Value = model.strGuestCode;
			parameters[4].Value = model.GoodId;
			parameters[5].Value = model.decPrice;
			parameters[6].Value = model.datSTime;
			parameters[7].Value = model.datETime;
			parameters[8].Value = model.decPreNum;
			parameters[9].Value = model.decRemain;
			parameters[10].Value = model.decPreMoney;
			parameters[11].Value = model.decRemainMoney;
			parameters[12].Value = model.strContractState;
			parameters[13].Value = model.strUserName;
			parameters[14].Value = model.datRegTime;
			parameters[15].Value = model.strRemark;
            // Returns the int produced by DbHelperSQL.ExecuteSql for the insert.
            return DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(ValdaDex.Model.Contract model)
		{
			// Overwrites every column except strCode with the model's values, so a model whose
			// fields were never filled writes those unfilled values over the stored ones.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update tbContract set ");
			strSql.Append("strType=@strType,");
			strSql.Append("strName=@strName,");
			strSql.Append("strGuestCode=@strGuestCode,");
			strSql.Append("GoodId=@GoodId,");
			strSql.Append("decPrice=@decPrice,");
			strSql.Append("datSTime=@datSTime,");
			strSql.Append("datETime=@datETime,");
			strSql.Append("decPreNum=@decPreNum,");
			strSql.Append("decRemain=@decRemain,");
			strSql.Append("decPreMoney=@decPreMoney,");
			strSql.Append("decRemainMoney=@decRemainMoney,");
			strSql.Append("strContractState=@strContractState,");
			strSql.Append("strUserName=@strUserName,");
			strSql.Append("datRegTime=@datRegTime,");
			strSql.Append("strRemark=@strRemark");
			// strCode identifies the row and is never changed here; to change a code, a row has to
			// be deleted and added again.
			strSql.Append(" where strCode=@strCode ");
			// Unlike Add, @strCode sits last in this array, so in this method the index of each
			// value is one less than in Add.
			SqlParameter[] parameters = {
					new SqlParameter("@strType", SqlDbType.VarChar,10),
					new SqlParameter("@strName", SqlDbType.VarChar,50),
					new SqlParameter("@strGuestCode", SqlDbType.VarChar,12),
					new SqlParameter("@GoodId", SqlDbType.VarChar,4),
					new SqlParameter("@decPrice", SqlDbType.Decimal,9),
					new SqlParameter("@datSTime", SqlDbType.DateTime),
					new SqlParameter("@datETime", SqlDbType.DateTime),
					new SqlParameter("@decPreNum", SqlDbType.Decimal,9),
					new SqlParameter("@decRemain", SqlDbType.Decimal,9),
					new SqlParameter("@decPreMoney", SqlDbType.Decimal,9),
					new SqlParameter("@decRemainMoney", SqlDbType.Decimal,9),
					new SqlParameter("@strContractState", SqlDbType.VarChar,2),
					new SqlParameter("@strUserName", SqlDbType.VarChar,10),
					new SqlParameter("@datRegTime", SqlDbType.DateTime),
					new SqlParameter("@strRemark", SqlDbType.VarChar,200),
					new SqlParameter("@strCode", SqlDbType.VarChar,30)};
			parameters[0].Value = model.strType;
			parameters[1].Value = model.strName;
			parameters[2].Value = model.strGuestCode;
			parameters[3].Value = model.GoodId;
			parameters[4].Value = model.decPrice;
			parameters[5].Value = model.datSTime;
			parameters[6].Value = model.datETime;
			parameters[7].Value = model.decPreNum;
			parameters[8].Value = model.decRemain;
			parameters[9].Value = model.decPreMoney;
			parameters[10].Value = model.decRemainMoney;
			parameters[11].Value = model.strContractState;
			parameters[12].Value = model.strUserName;
			parameters[13].Value = model.datRegTime;
			parameters[14].Value = model.strRemark;
			// strCode goes into the final slot to match its position at the end of the parameter
			// array.
			parameters[15].Value = model.strCode;

            // A strCode that matches no row updates nothing and raises no error.
            return DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}

        /// <summary>
        /// Writes only the two running totals decRemain and decRemainMoney for one contract,
        /// leaving the rest of the row untouched, so a caller can adjust balances without loading
        /// the whole model first.
        /// </summary>
        public int UpdateRemain(string strCode,decimal decRemain,decimal decRemainMoney)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" update tbContract set decRemain=@decRemain,decRemainMoney=@decRemainMoney ");
            strSql.Append(" where strCode=@strCode");
            // The array order here (code first) differs from the SQL text order, which is harmless
            // because the parameters bind by name.
            SqlParameter[] parameters = {
					new SqlParameter("@strCode", SqlDbType.VarChar,30),
					new SqlParameter("@decRemain", SqlDbType.Decimal,9),
					new SqlParameter("@decRemainMoney", SqlDbType.Decimal,9)};
            parameters[0].Value = strCode;
            parameters[1].Value = decRemain;
            parameters[2].Value = decRemainMoney;

            // Returns the int from DbHelperSQL.ExecuteSql; a strCode with no matching row changes
            // nothing.
            return DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(string strCode)
		{
			
			// Removes the row with the given strCode; the result of DbHelperSQL.ExecuteSql is
			// passed back to the caller.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete tbContract ");
			strSql.Append(" where strCode=@strCode ");
			SqlParameter[] parameters = {
					new SqlParameter("@strCode", SqlDbType.VarChar,50)			};
			parameters[0].Value = strCode;

            return DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ValdaDex.Model.Contract GetModel(string strCode)
		{
			
			// Loads one contract by code; top 1 keeps the first match even if several rows share a
			// strCode.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 strCode,strType,strName,strGuestCode,GoodId,decPrice,datSTime,datETime,decPreNum,decRemain,decPreMoney,decRemainMoney,strContractState,strUserName,datRegTime,strRemark from tbContract ");
			strSql.Append(" where strCode=@strCode ");
			SqlParameter[] parameters = {
					new SqlParameter("@strCode", SqlDbType.VarChar,50)			};
			parameters[0].Value = strCode;

			// The model is created before the query, but it is only returned if a row is found.
			ValdaDex.Model.Contract model=new ValdaDex.Model.Contract();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			// No matching row yields null, so callers must check for null before using the result.
			if(ds.Tables[0].Rows.Count>0)
			{
				// String columns go through ToString, so a NULL value becomes an empty string
				// rather than null.
				model.strCode=ds.Tables[0].Rows[0]["strCode"].ToString();
				model.strType=ds.Tables[0].Rows[0]["strType"].ToString();
				model.strName=ds.Tables[0].Rows[0]["strName"].ToString();
				model.strGuestCode=ds.Tables[0].Rows[0]["strGuestCode"].ToString();
				model.GoodId=ds.Tables[0].Rows[0]["GoodId"].ToString();
				// A NULL column converts to an empty string, so this check skips the parse and
				// leaves the field at the value a new Contract starts with. The same pattern
				// guards every numeric and date column below.
				if(ds.Tables[0].Rows[0]["decPrice"].ToString()!="")
				{
					model.decPrice=decimal.Parse(ds.Tables[0].Rows[0]["decPrice"].ToString());
				}
				if(ds.Tables[0].Rows[0]["datSTime"].ToString()!="")
				{
					// The date is converted to text and parsed back in the same thread culture,
					// which keeps the round trip consistent within one process.
					model.datSTime=DateTime.Parse(ds.Tables[0].Rows[0]["datSTime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["datETime"].ToString()!="")
				{
					model.datETime=DateTime.Parse(ds.Tables[0].Rows[0]["datETime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["decPreNum"].ToString()!="")
				{
					model.decPreNum=decimal.Parse(ds.Tables[0].Rows[0]["decPreNum"].ToString());
				}
				if(ds.Tables[0].Rows[0]["decRemain"].ToString()!="")
				{
					model.decRemain=decimal.Parse(ds.Tables[0].Rows[0]["decRemain"].ToString());
				}
				if(ds.Tables[0].Rows[0]["decPreMoney"].ToString()!="")
				{
					model.decPreMoney=decimal.Parse(ds.Tables[0].Rows[0]["decPreMoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["decRemainMoney"].ToString()!="")
				{
					model.decRemainMoney=decimal.Parse(ds.Tables[0].Rows[0]["decRemainMoney"].ToString());
				}
				model.strContractState=ds.Tables[0].Rows[0]["strContractState"].ToString();
				model.strUserName=ds.Tables[0].Rows[0]["strUserName"].ToString();
				if(ds.Tables[0].Rows[0]["datRegTime"].ToString()!="")
				{
					model.datRegTime=DateTime.Parse(ds.Tables[0].Rows[0]["datRegTime"].ToString());
				}
				model.strRemark=ds.Tables[0].Rows[0]["strRemark"].ToString();
				return model;
			}
			else
			{
				// Reached when no row has this strCode.
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Returns every contract, or only those that match strWhere, with columns renamed to
			// display headers for direct binding to a grid.
			StringBuilder strSql = new StringBuilder();
            strSql.Append("select strCode 合同编号,strType 合同类型,strName 合同名称,strGuestCode 客户编号,GoodId 货物编号,decPrice 货物单价,datSTime 开始时间,datETime 结束时间,decPreNum 预购量,decRemain 已购数量,decPreMoney 预付款,decRemainMoney 使用金额,strContractState 合同状态,strUserName 录入人,datRegTime 录入时间,strRemark 备注");
			strSql.Append(" from tbContract ");
			// strWhere must not be null, because Trim is called on it. It must hold a bare
			// condition without the word "where", such as "strType='A'", which becomes "... from
			// tbContract where strType='A'".
			if(strWhere.Trim()!="")
			{
				// The condition text is appended as-is, so it must be valid SQL against the
				// original column names, not the display headers.
				strSql.Append(" where "+strWhere);
			}
            return DbHelperSQL.Query(strSql.ToString());
		}

		public DataSet GetAll()
		{
			return null;
		}
		/// <summary>
		/// 获得最后一条记录的对象实体
		/// 
		/// </summary>
		public ValdaDex.Model.Contract GetDesc()
		{

			// Same query and mapping as GetModel but without a filter: the row whose strCode sorts
			// last wins.
			StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1 strCode,strType,strName,strGuestCode,GoodId,decPrice,datSTime,datETime,decPreNum,decRemain,decPreMoney,decRemainMoney,strContractState,strUserName,datRegTime,strRemark from tbContract ");
			// strCode is a varchar, so sorting compares characters. "C010" sorts after "C009", but
			// "C10" sorts before "C9", so the last code is the highest only when codes share the
			// same width.
			strSql.Append("  order by strCode desc ");
			ValdaDex.Model.Contract model = new ValdaDex.Model.Contract();
			DataSet ds = DbHelperSQL.Query(strSql.ToString());
			// An empty table returns null, just as GetModel does for an unknown code.
			if (ds.Tables[0].Rows.Count > 0)
			{
				model.strCode = ds.Tables[0].Rows[0]["strCode"].ToString();
				model.strType = ds.Tables[0].Rows[0]["strType"].ToString();
				model.strName = ds.Tables[0].Rows[0]["strName"].ToString();
				model.strGuestCode = ds.Tables[0].Rows[0]["strGuestCode"].ToString();
				model.GoodId = ds.Tables[0].Rows[0]["GoodId"].ToString();
				if (ds.Tables[0].Rows[0]["decPrice"].ToString() != "")
				{
					model.decPrice = decimal.Parse(ds.Tables[0].Rows[0]["decPrice"].ToString());
				}
				if (ds.Tables[0].Rows[0]["datSTime"].ToString() != "")
				{
					model.datSTime = DateTime.Parse(ds.Tables[0].Rows[0]["datSTime"].ToString());
				}
				if (ds.Tables[0].Rows[0]["datETime"].ToString() != "")
				{
					model.datETime = DateTime.Parse(ds.Tables[0].Rows[0]["datETime"].ToString());
				}
				if (ds.Tables[0].Rows[0]["decPreNum"].ToString() != "")
				{
					model.decPreNum = decimal.Parse(ds.Tables[0].Rows[0]["decPreNum"].ToString());
				}
				if (ds.Tables[0].Rows[0]["decRemain"].ToString() != "")
				{
					model.decRemain = decimal.Parse(ds.Tables[0].Rows[0]["decRemain"].ToString());
				}
				if (ds.Tables[0].Rows[0]["decPreMoney"].ToString() != "")
				{
					model.decPreMoney = decimal.Parse(ds.Tables[0].Rows[0]["decPreMoney"].ToString());
				}
				if (ds.Tables[0].Rows[0]["decRemainMoney"].ToString() != "")
				{
					model.decRemainMoney = decimal.Parse(ds.Tables[0].Rows[0]["decRemainMoney"].ToString());
				}
				model.strContractState = ds.Tables[0].Rows[0]["strContractState"].ToString();
				model.strUserName = ds.Tables[0].Rows[0]["strUserName"].ToString();
				if (ds.Tables[0].Rows[0]["datRegTime"].ToString() != "")
				{
					model.datRegTime = DateTime.Parse(ds.Tables[0].Rows[0]["datRegTime"].ToString());
				}
				model.strRemark = ds.Tables[0].Rows[0]["strRemark"].ToString();
				return model;
			}
			else
			{
				return null;
			}
		}
		#endregion  BasicMethod
	}
}
