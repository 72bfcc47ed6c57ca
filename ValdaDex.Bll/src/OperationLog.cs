/*
 * Operation-log entries pass through this class to one Access data object it owns. It issues
 * fifteen-digit serials from the last stored one and forwards single-record calls. It maps list
 * rows into OperationLog models with parsed time and status values. A separate ClearLog call
 * returns the data layer's boolean, while Update and Delete return nothing to the caller.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ValdaDex.Model;
using ValdaDex.AccessDal;
namespace ValdaDex.Bll
{
	/// <summary>
	/// OperationLogs
	/// </summary>
	public class OperationLog
	{
		private readonly ValdaDex.AccessDal.OperationLog dal=new ValdaDex.AccessDal.OperationLog();
		public OperationLog()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		return dal.GetMaxId();
		}

        /// <summary>
        /// 创建流水号
        /// </summary>
        public string AutoCreateSn()
        {
            string sn = dal.GetLastSn();
            long lng = 0;
            if (string.IsNullOrEmpty(sn))
            {
                lng++;
                return lng.ToString("000000000000000");
            }

            else
            {
                // Fifteen-digit padding: an empty log gives "000000000000001", and a last serial
                // of "000000000000123" gives "000000000000124". A long holds up to 19 digits, so
                // serials of this width parse without overflow.
                lng = System.Convert.ToInt64(sn) + 1;
                return lng.ToString("000000000000000");
            }
        }

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string OperationLogID)
		{
			return dal.Exists(OperationLogID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(ValdaDex.Model.OperationLog model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ValdaDex.Model.OperationLog model)
		{
			// Nothing is returned, so callers cannot tell from here whether a row changed; Delete
			// below behaves the same way.
			dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string OperationLogID)
		{
			
			dal.Delete(OperationLogID);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ValdaDex.Model.OperationLog GetModel(string OperationLogID)
		{
			
			return dal.GetModel(OperationLogID);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<ValdaDex.Model.OperationLog> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			List<ValdaDex.Model.OperationLog> modelList = new List<ValdaDex.Model.OperationLog>();
			int rowsCount = ds.Tables[0].Rows.Count;
			if (rowsCount > 0)
			{
				ValdaDex.Model.OperationLog model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new ValdaDex.Model.OperationLog();
					model.OperationLogID = ds.Tables[0].Rows[n]["OperationLogID"].ToString();
					model.OperatorName  = ds.Tables[0].Rows[n]["OperatorName"].ToString();
					model.WeightRoomName  = ds.Tables[0].Rows[n]["WeightRoomName"].ToString();
					model.DetailsOperate  = ds.Tables[0].Rows[n]["DetailsOperate"].ToString();
					if(ds.Tables[0].Rows[n]["OperationTime"].ToString()!="")
					{
						model.OperationTime = DateTime.Parse(ds.Tables[0].Rows[n]["OperationTime"].ToString());
					}
					// Status is parsed as an int only when present. A blank or DBNull cell leaves
					// the default, and a non-integer value makes int.Parse throw.
					if(ds.Tables[0].Rows[n]["OperationLogStatus"].ToString()!="")
					{
						model.OperationLogStatus = int.Parse(ds.Tables[0].Rows[n]["OperationLogStatus"].ToString());
					}
					model.ReservedField1  = ds.Tables[0].Rows[n]["ReservedField1"].ToString();
					model.ReservedField2  = ds.Tables[0].Rows[n]["ReservedField2"].ToString();
					model.ReservedField3  = ds.Tables[0].Rows[n]["ReservedField3"].ToString();
					modelList.Add(model);
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			return GetList("");
		}

		#endregion  BasicMethod

        #region 清空日志

        /// <summary>
        /// 清空日志
        /// </summary>
        public bool ClearLog()
        {
            // Clearing is a single data-layer call with no filter argument; its boolean is passed
            // back unchanged for the caller to check.
            return dal.ClearLog();
        }
        #endregion
	}
}
