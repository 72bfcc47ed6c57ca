/*
 * Carrier records pass through this class to one Access data object it owns. Single-record calls
 * take an int key and forward it. GetModelList maps the first result table into Transport models,
 * column by column, as text. There is no serial-number method here.
 */
using System.Data;
using System.Collections.Generic;
using ValdaDex.Model;
using ValdaDex.AccessDal;
namespace ValdaDex.Bll
{
	/// <summary>
	/// Transport
	/// </summary>
	public class Transport
	{
		private readonly ValdaDex.AccessDal.Transport dal=new ValdaDex.AccessDal.Transport();
		public Transport()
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
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int TransportID)
		{
			// Keys here are ints, while the mapped TransportID property is filled from the cell's
			// text, so the same ID travels as both types.
			return dal.Exists(TransportID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(ValdaDex.Model.Transport model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ValdaDex.Model.Transport model)
		{
			dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int TransportID)
		{
			
			// Update above and this delete return nothing, so an ID with no matching row is not
			// reported back from here.
			dal.Delete(TransportID);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ValdaDex.Model.Transport GetModel(int TransportID)
		{
			
			return dal.GetModel(TransportID);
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
		public List<ValdaDex.Model.Transport> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			List<ValdaDex.Model.Transport> modelList = new List<ValdaDex.Model.Transport>();
			// Only the first table is read, and no rows give an empty list rather than null.
			int rowsCount = ds.Tables[0].Rows.Count;
			if (rowsCount > 0)
			{
				ValdaDex.Model.Transport model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new ValdaDex.Model.Transport();
					model.TransportID = ds.Tables[0].Rows[n]["TransportID"].ToString();
					model.TransportName  = ds.Tables[0].Rows[n]["TransportName"].ToString();
					model.TransportCode  = ds.Tables[0].Rows[n]["TransportCode"].ToString();
					model.Str1  = ds.Tables[0].Rows[n]["Str1"].ToString();
					model.Str2  = ds.Tables[0].Rows[n]["Str2"].ToString();
					model.Str3  = ds.Tables[0].Rows[n]["Str3"].ToString();
					model.Str4  = ds.Tables[0].Rows[n]["Str4"].ToString();
					model.Str5  = ds.Tables[0].Rows[n]["Str5"].ToString();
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
