/*
 * Reads and writes rows of the CarAccount table for the CarAccount model. Most methods build one
 * SQL statement in a StringBuilder and hand it to DbHelperSQL, binding lookup keys and row values
 * as named SqlParameter objects. Both single-row readers copy columns into a new model and return
 * null when nothing matches. Add, Update and Delete return ExecuteSql's int result unchanged,
 * while GetList appends caller text as the filter and renames columns to display headings. The
 * class holds no state, so its methods can be called in any order.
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
	/// 数据访问类:CarAccount
	/// </summary>
    public class CarAccount:ICarAccount
	{
		public CarAccount()
		{}
		#region  BasicMethod

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // Delegates to DbHelperSQL.GetMaxID, passing the key column name and then the table
            // name; what an empty table yields is up to that helper.
            return DbHelperSQL.GetMaxID("CarAccountID", "CarAccount");
        }
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public string GetLastSn()
        {
            // Orders rows by CarAccountID descending and passes the whole-row select to GetSingle,
            // returning its result as text; which column that result holds is decided by
            // GetSingle.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * from CarAccount ");
            strSql.Append(" order by CarAccountID desc");
            if (DbHelperSQL.GetSingle(strSql.ToString()) != null)
            {
                return DbHelperSQL.GetSingle(strSql.ToString()).ToString();
            }
            else
            {
                // A null result from GetSingle becomes an empty string, so callers of this method
                // never receive null.
                return "";
            }
        }
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string CarAccountID)
		{
			// Builds a count query for this key and lets DbHelperSQL.Exists turn it into a bool;
			// the value is bound by name and never spliced into the SQL text.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from CarAccount");
			strSql.Append(" where CarAccountID=@CarAccountID ");
			SqlParameter[] parameters = {
					new SqlParameter("@CarAccountID", SqlDbType.VarChar,20)			};
			parameters[0].Value = CarAccountID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
        /// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsCar(string CarNo)
		{
			// Same check as Exists, but on CarNo, so it is true whenever at least one row holds
			// this CarNo, however many there are.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from CarAccount");
			strSql.Append(" where CarNo=@CarNo ");
			SqlParameter[] parameters = {
					new SqlParameter("@CarNo", SqlDbType.VarChar,20)			};
			parameters[0].Value = CarNo;

			return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
        public int Add(ValdaDex.Model.CarAccount model)
		{
			// The column list, the placeholders and the parameters array must stay aligned. SQL
			// binds placeholders by name, but the assignments below fill the array by index, so
			// inserting a parameter in the middle shifts every later index.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into CarAccount(");
			strSql.Append("CarAccountID,CarNo,RfidNo,CarTare,CarType,RegTime,OpMan,str1,str2,str3)");
			strSql.Append(" values (");
            strSql.Append("@CarAccountID,@CarNo,@RfidNo,@CarTare,@CarType,@RegTime,@OpMan,@str1,@str2,@str3)");
			SqlParameter[] parameters = {
					new SqlParameter("@CarAccountID", SqlDbType.VarChar,15),
                    new SqlParameter("@CarNo", SqlDbType.VarChar,50),
					new SqlParameter("@RfidNo", SqlDbType.VarChar,50),
					new SqlParameter("@CarTare", SqlDbType.Decimal,8),
					new SqlParameter("@CarType", SqlDbType.VarChar,50),
					new SqlParameter("@RegTime",SqlDbType.DateTime),
					new SqlParameter("@OpMan", SqlDbType.VarChar,50),
					new SqlParameter("@str1", SqlDbType.VarChar,50),
					new SqlParameter("@str2", SqlDbType.VarChar,50),
					new SqlParameter("@str3", SqlDbType.VarChar,50)};
			// Each index matches the declaration order above; for example, index 3 is @CarTare and
			// receives model.CarTare.
			parameters[0].Value = model.CarAccountID;
            parameters[1].Value = model.CarNo;
			parameters[2].Value = model.RfidNo;
            parameters[3].Value = model.CarTare;
			parameters[4].Value = model.CarType;
			parameters[5].Value = model.RegTime;
			parameters[6].Value = model.OpMan;
			parameters[7].Value = model.Str1;
			parameters[8].Value = model.Str2;
			parameters[9].Value = model.Str3;

			return DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int  Update(ValdaDex.Model.CarAccount model)
		{
			// Every non-key column is overwritten from the model, with no partial update, so
			// changing one field needs a fully populated model, such as one returned by GetModel.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update CarAccount set ");
            strSql.Append("CarNo=@CarNo,");
            strSql.Append("RfidNo=@RfidNo,");
            strSql.Append("CarTare=@CarTare,");
            strSql.Append("CarType=@CarType,");
            strSql.Append("RegTime=@RegTime,");
			strSql.Append("OpMan=@OpMan,");
			strSql.Append("str1=@str1,");
			strSql.Append("str2=@str2,");
			strSql.Append("str3=@str3");
			// The key only selects the row and is not in the set list, so CarAccountID cannot be
			// changed through Update, and an unmatched key changes no rows.
			strSql.Append(" where CarAccountID=@CarAccountID ");
			SqlParameter[] parameters = {
					new SqlParameter("@CarNo", SqlDbType.VarChar,50),
					new SqlParameter("@RfidNo", SqlDbType.VarChar,50),
					new SqlParameter("@CarTare", SqlDbType.Decimal,9),
					new SqlParameter("@CarType", SqlDbType.VarChar,50),
					new SqlParameter("@RegTime",SqlDbType.DateTime),
					new SqlParameter("@OpMan", SqlDbType.VarChar,50),
					new SqlParameter("@str1", SqlDbType.VarChar,50),
					new SqlParameter("@str2", SqlDbType.VarChar,50),
					new SqlParameter("@str3", SqlDbType.VarChar,50),
					new SqlParameter("@CarAccountID", SqlDbType.VarChar, 20)};
            
			// Here the key is the last parameter, index 9, unlike Add where it is index 0; keep
			// these indices in step with this array, not Add's.
			parameters[0].Value = model.CarNo;
			parameters[1].Value = model.RfidNo;
			parameters[2].Value = model.CarTare;
			parameters[3].Value = model.CarType;
			parameters[4].Value = model.RegTime;
			parameters[5].Value = model.OpMan;
			parameters[6].Value = model.Str1;
			parameters[7].Value = model.Str2;
			parameters[8].Value = model.Str3;
			parameters[9].Value = model.CarAccountID;

			return DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
        public int Delete(string  CarAccountID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from CarAccount ");
			// The placeholder is named @CarAccountCode although the argument is CarAccountID; it
			// binds because the SqlParameter below uses the same name, so both must be renamed
			// together.
			strSql.Append(" where CarAccountID=@CarAccountCode ");
			SqlParameter[] parameters = {
					new SqlParameter("@CarAccountCode",  SqlDbType.VarChar,20)			};
			parameters[0].Value = CarAccountID;

			return  DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
        /// <summary>
        /// Looks up an account by CarNo using TOP 1 with no ORDER BY, so when several rows share
        /// the value, SQL Server picks which one is returned. It returns null when no row matches
        /// and otherwise fills the model the same way GetModel does.
        /// </summary>
        public ValdaDex.Model.CarAccount GetCarNo(string strCarNo)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1 CarAccountID,CarNo,RfidNo,CarTare,CarType,RegTime,OpMan,str1,str2,str3 from CarAccount ");
            strSql.Append(" where CarNo=@CarNo ");
            SqlParameter[] parameters = {
					new SqlParameter("@CarNo", SqlDbType.VarChar,20)			};
            parameters[0].Value = strCarNo;

            ValdaDex.Model.CarAccount model = new ValdaDex.Model.CarAccount();
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                model.CarAccountID = ds.Tables[0].Rows[0]["CarAccountID"].ToString();
                model.CarNo = ds.Tables[0].Rows[0]["CarNo"].ToString();
                model.RfidNo = ds.Tables[0].Rows[0]["RfidNo"].ToString();
                // A NULL column arrives as DBNull, whose ToString is empty, so the parse is
                // skipped and CarTare keeps the new model's value. A stored 12.5 becomes the text
                // "12.5" and parses back to 12.5m.
                if (ds.Tables[0].Rows[0]["CarTare"].ToString() != "")
                {
                    model.CarTare = decimal.Parse(ds.Tables[0].Rows[0]["CarTare"].ToString());
                }
                model.CarType = ds.Tables[0].Rows[0]["CarType"].ToString();
                if (ds.Tables[0].Rows[0]["RegTime"].ToString() != "")
                {
                    model.RegTime = DateTime.Parse(ds.Tables[0].Rows[0]["RegTime"].ToString());
                }
                model.OpMan = ds.Tables[0].Rows[0]["OpMan"].ToString();
                model.Str1 = ds.Tables[0].Rows[0]["str1"].ToString();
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
		/// 得到一个对象实体
		/// </summary>
		public ValdaDex.Model.CarAccount GetModel(string CarAccountID)
		{
			
			// Same query shape as GetCarNo but keyed on CarAccountID; TOP 1 only limits the result
			// and does not sort it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 CarAccountID,CarNo,RfidNo,CarTare,CarType,RegTime,OpMan,str1,str2,str3 from CarAccount ");
			strSql.Append(" where CarAccountID=@CarAccountID ");
			SqlParameter[] parameters = {
					new SqlParameter("@CarAccountID", SqlDbType.VarChar,15)			};
			parameters[0].Value = CarAccountID;

			ValdaDex.Model.CarAccount model=new ValdaDex.Model.CarAccount();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				model.CarAccountID= ds.Tables[0].Rows[0]["CarAccountID"].ToString();
                model.CarNo = ds.Tables[0].Rows[0]["CarNo"].ToString();
                model.RfidNo = ds.Tables[0].Rows[0]["RfidNo"].ToString();
                if (ds.Tables[0].Rows[0]["CarTare"].ToString() != "")
				{
                    model.CarTare = decimal.Parse(ds.Tables[0].Rows[0]["CarTare"].ToString());
				}
				model.CarType=ds.Tables[0].Rows[0]["CarType"].ToString();
				// RegTime follows the same rule as CarTare: NULL leaves the property unset, and
				// any other value round-trips through its string form with DateTime.Parse.
				if(ds.Tables[0].Rows[0]["RegTime"].ToString()!="")
				{
					model.RegTime=DateTime.Parse(ds.Tables[0].Rows[0]["RegTime"].ToString());
				}
				model.OpMan=ds.Tables[0].Rows[0]["OpMan"].ToString();
				model.Str1=ds.Tables[0].Rows[0]["str1"].ToString();
				model.Str2=ds.Tables[0].Rows[0]["str2"].ToString();
				model.Str3=ds.Tables[0].Rows[0]["str3"].ToString();
				return model;
			}
			else
			{
				// No match gives null rather than an empty model, so callers check for null before
				// reading fields.
				return null;
			}
		}
		
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			// Columns are renamed to Chinese display headings, so callers must read this DataSet
			// by those headings, not by table column names; str3 is not selected.
			strSql.Append("select CarAccountID as 车辆账号,CarNo as 车牌号,RfidNo as IC卡号,CarTare as 车辆皮重,CarType as 车辆类型,RegTime as 录入时间,OpMan as 录入人,str1 as 司机,str2 as 备注");
			strSql.Append(" FROM CarAccount ");
			// strWhere is appended raw after where, so it must be a complete SQL condition such as
			// CarType='x'. Empty or whitespace text lists every row, and null throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}
		#endregion  BasicMethod
	}
}
