/*
 * Supplier records pass through this class to one Access data object it owns. It issues four-digit
 * serials from the last stored one, forwards lookups and writes, and maps list rows into
 * SupplyUnit models. Every column it maps is text, so no row value is parsed or checked for
 * blanks.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ValdaDex.Model;
using ValdaDex.AccessDal;
namespace ValdaDex.Bll
{
	/// <summary>
	/// SupplyUnit
	/// </summary>
	public class SupplyUnit
	{
		private readonly ValdaDex.AccessDal.SupplyUnit dal=new ValdaDex.AccessDal.SupplyUnit();
		public SupplyUnit()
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
                return lng.ToString("0000");
            }
            else
            {
                // The last serial "0019" becomes "0020", and an empty store starts at "0001". Past
                // 9999 the string grows to five digits, because the pad is a minimum width.
                lng = System.Convert.ToInt64(sn) + 1;
                return lng.ToString("0000");
            }
        }

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string SupplyUnitID)
		{
			return dal.Exists(SupplyUnitID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(ValdaDex.Model.SupplyUnit model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(ValdaDex.Model.SupplyUnit model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string SupplyUnitID)
		{
			
			// The data layer's result is not returned, so the caller gets no count of deleted
			// rows.
			dal.Delete(SupplyUnitID);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ValdaDex.Model.SupplyUnit GetModel(string SupplyUnitID)
		{
			
			return dal.GetModel(SupplyUnitID);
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
		public List<ValdaDex.Model.SupplyUnit> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			List<ValdaDex.Model.SupplyUnit> modelList = new List<ValdaDex.Model.SupplyUnit>();
			// Only the first table of the set is read; no rows gives an empty list, not null.
			int rowsCount = ds.Tables[0].Rows.Count;
			if (rowsCount > 0)
			{
				ValdaDex.Model.SupplyUnit model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new ValdaDex.Model.SupplyUnit();
					// ToString on a DBNull cell gives an empty string, so missing values arrive as
					// empty text rather than null.
					model.SupplyUnitID = ds.Tables[0].Rows[n]["SupplyUnitID"].ToString();
					model.SupplyUnitName  = ds.Tables[0].Rows[n]["SupplyUnitName"].ToString();
					model.SupplyUnitCode  = ds.Tables[0].Rows[n]["SupplyUnitCode"].ToString();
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
