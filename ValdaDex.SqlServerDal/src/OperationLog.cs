/*
 * Stores and reads operation-log rows in the SQL Server table OperationLog, with every database
 * call routed through the static DbHelperSQL helper; the class keeps no state of its own. Exists,
 * Add, Update, Delete and GetModel build fixed SQL text and pass the values as SqlParameter
 * objects keyed on OperationLogID. GetList instead appends the caller's filter text to the SQL and
 * returns a DataSet with display-named columns. ClearLog empties the whole table. GetMaxId and
 * GetLastSn report on the current key range without changing anything.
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
	/// 数据访问类:OperationLog
	/// </summary>
	public class OperationLog:IOperationLog
	{
		public OperationLog()
		{}
		#region  BasicMethod

		public int GetMaxId()
		{
		// Passes the key column name and the table name to DbHelperSQL.GetMaxID and returns its
		// result unchanged.
		return DbHelperSQL.GetMaxID("OperationLogID", "OperationLog"); 
		}

        public string GetLastSn()
        {
            StringBuilder strSql = new StringBuilder();
            // Selects every column of one row, so the returned value is whatever
            // DbHelperSQL.GetSingle takes from that row, turned into a string.
            strSql.Append("select top 1 * from OperationLog ");
            // OperationLogID is bound as VarChar elsewhere in this class, so the descending order
            // compares text, not numbers: "99" sorts above "100", and the row chosen is the one
            // whose ID is greatest as a string.
            strSql.Append(" order by OperationLogID desc");
            // The same query runs twice, once to test for null and once to read the value; with an
            // empty table the method returns "" instead of throwing.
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
		public bool Exists(string OperationLogID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from OperationLog");
			strSql.Append(" where OperationLogID=@OperationLogID ");
			// The key is declared VarChar(15); SqlClient cuts longer input strings to the declared
			// Size, so an over-long ID is matched on its first 15 characters.
			SqlParameter[] parameters = {
					new SqlParameter("@OperationLogID", SqlDbType.VarChar,15)			};
			parameters[0].Value = OperationLogID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(ValdaDex.Model.OperationLog model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into OperationLog(");
			// The column list, the value placeholders and the parameter array below follow the
			// same order, so adding a column means editing all three together.
			strSql.Append("OperationLogID,OperatorName,WeightRoomName,DetailsOperate,OperationTime,OperationLogStatus,ReservedField1,ReservedField2,ReservedField3)");
			strSql.Append(" values (");
			strSql.Append("@OperationLogID,@OperatorName,@WeightRoomName,@DetailsOperate,@OperationTime,@OperationLogStatus,@ReservedField1,@ReservedField2,@ReservedField3)");
			SqlParameter[] parameters = {
					new SqlParameter("@OperationLogID", SqlDbType.VarChar,15),
					new SqlParameter("@OperatorName", SqlDbType.NVarChar,50),
					new SqlParameter("@WeightRoomName", SqlDbType.NVarChar,50),
					new SqlParameter("@DetailsOperate", SqlDbType.NText),
					new SqlParameter("@OperationTime", SqlDbType.DateTime),
					new SqlParameter("@OperationLogStatus", SqlDbType.Int,4),
					new SqlParameter("@ReservedField1", SqlDbType.NVarChar,50),
					new SqlParameter("@ReservedField2", SqlDbType.NVarChar,50),
					new SqlParameter("@ReservedField3", SqlDbType.NVarChar,50)};
			// Values are assigned by array index, not by name, so each index must stay aligned
			// with the parameter declared at that position.
			parameters[0].Value = model.OperationLogID;
			parameters[1].Value = model.OperatorName;
			parameters[2].Value = model.WeightRoomName;
			parameters[3].Value = model.DetailsOperate;
			parameters[4].Value = model.OperationTime;
			parameters[5].Value = model.OperationLogStatus;
			parameters[6].Value = model.ReservedField1;
			parameters[7].Value = model.ReservedField2;
			parameters[8].Value = model.ReservedField3;

			// Returns the count DbHelperSQL.ExecuteSql reports for the insert; a key clash or
			// over-long data surfaces as whatever that helper does on failure.
			return DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ValdaDex.Model.OperationLog model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update OperationLog set ");
			strSql.Append("OperatorName=@OperatorName,");
			strSql.Append("WeightRoomName=@WeightRoomName,");
			strSql.Append("DetailsOperate=@DetailsOperate,");
			strSql.Append("OperationTime=@OperationTime,");
			strSql.Append("OperationLogStatus=@OperationLogStatus,");
			strSql.Append("ReservedField1=@ReservedField1,");
			strSql.Append("ReservedField2=@ReservedField2,");
			strSql.Append("ReservedField3=@ReservedField3");
			// Every non-key column is overwritten from the model, so a caller that changes one
			// field must first load the rest, for example through GetModel; if no row has the ID,
			// nothing changes and no error is raised.
			strSql.Append(" where OperationLogID=@OperationLogID ");
			SqlParameter[] parameters = {
					new SqlParameter("@OperationLogID", SqlDbType.VarChar,15),
					new SqlParameter("@OperatorName", SqlDbType.NVarChar,50),
					new SqlParameter("@WeightRoomName", SqlDbType.NVarChar,50),
					new SqlParameter("@DetailsOperate", SqlDbType.NText),
					new SqlParameter("@OperationTime", SqlDbType.DateTime),
					new SqlParameter("@OperationLogStatus", SqlDbType.Int,4),
					new SqlParameter("@ReservedField1", SqlDbType.NVarChar,50),
					new SqlParameter("@ReservedField2", SqlDbType.NVarChar,50),
					new SqlParameter("@ReservedField3", SqlDbType.NVarChar,50)};
			parameters[0].Value = model.OperationLogID;
			parameters[1].Value = model.OperatorName;
			parameters[2].Value = model.WeightRoomName;
			parameters[3].Value = model.DetailsOperate;
			parameters[4].Value = model.OperationTime;
			parameters[5].Value = model.OperationLogStatus;
			parameters[6].Value = model.ReservedField1;
			parameters[7].Value = model.ReservedField2;
			parameters[8].Value = model.ReservedField3;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string OperationLogID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete OperationLog ");
			strSql.Append(" where OperationLogID=@OperationLogID ");
			SqlParameter[] parameters = {
					new SqlParameter("@OperationLogID", SqlDbType.VarChar,15)			};
			parameters[0].Value = OperationLogID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ValdaDex.Model.OperationLog GetModel(string OperationLogID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 OperationLogID,OperatorName,WeightRoomName,DetailsOperate,OperationTime,OperationLogStatus,ReservedField1,ReservedField2,ReservedField3 from OperationLog ");
			strSql.Append(" where OperationLogID=@OperationLogID ");
			SqlParameter[] parameters = {
					new SqlParameter("@OperationLogID", SqlDbType.VarChar,15)			};
			parameters[0].Value = OperationLogID;

			ValdaDex.Model.OperationLog model=new ValdaDex.Model.OperationLog();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
            // With no matching row, the method returns null instead of the empty model it created
            // above.
            if (ds.Tables[0].Rows.Count > 0)
			{
				model.OperationLogID=ds.Tables[0].Rows[0]["OperationLogID"].ToString();
				model.OperatorName=ds.Tables[0].Rows[0]["OperatorName"].ToString();
				model.WeightRoomName=ds.Tables[0].Rows[0]["WeightRoomName"].ToString();
				model.DetailsOperate=ds.Tables[0].Rows[0]["DetailsOperate"].ToString();
				// A DBNull column converts to "" through ToString, so null time or status values
				// are skipped and the model keeps its default for those properties rather than
				// failing in Parse.
				if(ds.Tables[0].Rows[0]["OperationTime"].ToString()!="")
				{
					model.OperationTime=DateTime.Parse(ds.Tables[0].Rows[0]["OperationTime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["OperationLogStatus"].ToString()!="")
				{
					model.OperationLogStatus=int.Parse(ds.Tables[0].Rows[0]["OperationLogStatus"].ToString());
				}
				model.ReservedField1=ds.Tables[0].Rows[0]["ReservedField1"].ToString();
				model.ReservedField2=ds.Tables[0].Rows[0]["ReservedField2"].ToString();
				model.ReservedField3=ds.Tables[0].Rows[0]["ReservedField3"].ToString();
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
			strSql.Append("select OperationLogID 日志编号,OperatorName 操作员,WeightRoomName 磅房名称,DetailsOperate 详细操作,OperationTime 操作时间 ");
			strSql.Append(" FROM OperationLog ");
			// strWhere is appended verbatim after "where", so it must be a complete SQL condition;
			// an empty or whitespace-only string lists every row, and null throws at Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}
        public bool ClearLog()
        {
            // Deletes every row with no filter; it returns true only when at least one row was
            // removed, so clearing an already empty table gives false.
            int result = DbHelperSQL.ExecuteSql("delete OperationLog");
            if (result > 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }
		#endregion  BasicMethod
	}
}
