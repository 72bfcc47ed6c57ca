/*
 * Card records pass through this class to one Access data object it owns. Most calls forward
 * unchanged, but Delete refuses an empty code before reaching the database. GetModelList sends the
 * first result table through DataTableToList, which builds IcInfo models and parses the send,
 * recycle and registration times only when present.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using ValdaDex.Model;
using ValdaDex.AccessDal;
namespace ValdaDex.Bll
{
	/// <summary>
	/// IcInfo
	/// </summary>
	public class IcInfo
	{
        private readonly ValdaDex.AccessDal.IcInfo dal = new ValdaDex.AccessDal.IcInfo();
		public IcInfo()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
        public bool Exists(string strIcCode)
		{
            return dal.Exists(strIcCode);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
        public int Add(ValdaDex.Model.IcInfo model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public int Update(ValdaDex.Model.IcInfo model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
        public int Delete(string strIcCode)
		{
            // Null or empty codes return 0 at once, so no delete is issued with a blank key.
            if (string.IsNullOrEmpty(strIcCode)) { return 0; }
            return dal.Delete(strIcCode);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public ValdaDex.Model.IcInfo GetModel(string strIcCode)
		{
			
            return dal.GetModel(strIcCode);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
		/// <summary>
		/// 获得数据列表，条件中的值以参数传入（? 依次对应）
		/// </summary>
		public DataSet GetList(string strWhere, params OleDbParameter[] cmdParms)
		{
			return dal.GetList(strWhere, cmdParms);
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<ValdaDex.Model.IcInfo> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
            // Only the first table is mapped. DataTableToList is public, so a DataTable from
            // another query with the same column names can be mapped the same way.
            return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public List<ValdaDex.Model.IcInfo> DataTableToList(DataTable dt)
		{
            List<ValdaDex.Model.IcInfo> modelList = new List<ValdaDex.Model.IcInfo>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
                ValdaDex.Model.IcInfo model;
				for (int n = 0; n < rowsCount; n++)
				{
                    model = new ValdaDex.Model.IcInfo();
					model.strIcCode = dt.Rows[n]["strIcCode"].ToString();
					model.strCyNum = dt.Rows[n]["strCyNum"].ToString();
					model.strGuset = dt.Rows[n]["strGuset"].ToString();
					model.strState = dt.Rows[n]["strState"].ToString();
					// Each of the three date cells is checked separately. A blank or DBNull cell
					// leaves that DateTime at the model default, while text that is not a date
					// makes DateTime.Parse throw and stops the whole list.
					if(dt.Rows[n]["datSendTime"].ToString()!="")
					{
						model.datSendTime = DateTime.Parse(dt.Rows[n]["datSendTime"].ToString());
					}
					if(dt.Rows[n]["datRecycleTime"].ToString()!="")
					{
						model.datRecycleTime = DateTime.Parse(dt.Rows[n]["datRecycleTime"].ToString());
					}
					model.strUserName = dt.Rows[n]["strUserName"].ToString();
					if(dt.Rows[n]["datRegTime"].ToString()!="")
					{
						model.datRegTime = DateTime.Parse(dt.Rows[n]["datRegTime"].ToString());
					}
					model.strRemark = dt.Rows[n]["strRemark"].ToString();
					model.strStr1 = dt.Rows[n]["strStr1"].ToString();
					model.strStr2 = dt.Rows[n]["strStr2"].ToString();
					// The strStr1 to strStr3 columns map to like-named properties, not to the
					// Str1-style names used by several other record classes here.
					model.strStr3 = dt.Rows[n]["strStr3"].ToString();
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
	}
}
