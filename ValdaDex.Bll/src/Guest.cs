/*
 * Customer records of several kinds pass through this class to one Access data object held for its
 * lifetime. Beyond forwarding, it issues twelve-digit serials. It selects customers by a flag that
 * picks a fixed strGuestType filter, optionally narrowed by a help code. It converts the first
 * result table into Guest models through DataTableToList, which GetModelList also uses. Caller
 * text placed inside built filters has its quotes doubled first.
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
	/// Customer
	/// </summary>
	public class Guest
	{
		private readonly ValdaDex.AccessDal.Guest dal=new ValdaDex.AccessDal.Guest();
		public Guest()
		{}
		#region  BasicMethod

         /// <summary>
         ///创建流水号
         /// </summary>
        public string AutoCreateSn()
        {
            string sn = dal.GetLastSn();
            long lng = 0;
            if (string.IsNullOrEmpty(sn))
            {
                lng++;
                return lng.ToString("000000000000");
            }

            else
            {
                // Serials are twelve digits wide. No stored serial gives "000000000001", and
                // "000000000041" parses to 41 and comes back as "000000000042".
                lng = System.Convert.ToInt64(sn) + 1;
                return lng.ToString("000000000000");
            }
        }

        /// <summary>
        /// 根据客户名称得到一个对象实体
        /// </summary>
        public ValdaDex.Model.Guest GetModelByName(string strGuestName)
        {
           
            return dal.GetModelByName(strGuestName);
        }
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string strGuestCode)
		{
			return dal.Exists(strGuestCode);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(ValdaDex.Model.Guest model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(ValdaDex.Model.Guest model)
		{
		   return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int  Delete(string strGuestCode)
		{
		  return dal.Delete(strGuestCode);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ValdaDex.Model.Guest GetModel(string strGuestCode)
		{
			
			return dal.GetModel(strGuestCode);
		}

		/// <summary>
		/// 获得数据列表）
		/// </summary>
		public DataSet GetGuest(string strFlag)
		{
		    // A new empty DataSet is the fallback, so a flag outside "0" to "3" returns a set with
		    // no tables instead of null.
		    DataSet ds = new DataSet();
		    switch (strFlag)
		    {
                // Flag "0" passes the same empty filter GetAllList uses; flags "1" to "3" each
                // filter on one fixed customer type text.
                case "0":
                    ds = dal.GetList("");
                    break;
                case "1":
                    ds = dal.GetList(" strGuestType='收货单位' ");
                    break;
                case "2":
                    ds = dal.GetList(" strGuestType='供货单位' ");
                    break;
                case "3":
                    ds = dal.GetList(" strGuestType='运输单位'");
                    break;
		    }
		    return ds;
		}

        /// <summary>
        /// 获取供货收货运输的客户
        /// </summary>
        public DataSet GetGuest(string strHelpCode,string strFlag)
        {
            DataSet ds = new DataSet();
            // A null help code is treated as empty, and doubled quotes keep the value inside its
            // literal. With no wildcard in the caller's text, the LIKE here matches the whole
            // code.
            string safeHelpCode = (strHelpCode ?? "").Replace("'", "''");
            switch (strFlag)
            {
                // Flag "0" ignores the help code entirely. Only flags "1" and "2" are handled
                // beyond it, so any other flag, including "3", returns the empty fallback set.
                case "0":
                    ds = dal.GetList("");
                    break;
                case "1":
                    ds = dal.GetList(" strGuestType='收货单位' and strHelpCode LIKE '"+safeHelpCode+"' ");
                    break;
                case "2":
                    ds = dal.GetList(" strGuestType='供货单位' and strHelpCode LIKE '" + safeHelpCode + "' ");
                    break;
            }
            return ds;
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
		public List<ValdaDex.Model.Guest> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<ValdaDex.Model.Guest> DataTableToList(DataTable dt)
		{
			// Rows are copied in table order, and an empty table yields an empty list. datRegTime
			// is parsed only when its cell is not blank or DBNull; otherwise the model default
			// stays.
			List<ValdaDex.Model.Guest> modelList = new List<ValdaDex.Model.Guest>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				ValdaDex.Model.Guest model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new ValdaDex.Model.Guest();
					model.strGuestCode = dt.Rows[n]["strGuestCode"].ToString();
					model.strGuestName = dt.Rows[n]["strGuestName"].ToString();
					model.strGuestType = dt.Rows[n]["strGuestType"].ToString();
					model.strHelpCode = dt.Rows[n]["strHelpCode"].ToString();
					model.strAddress = dt.Rows[n]["strAddress"].ToString();
					model.strGPhone = dt.Rows[n]["strGPhone"].ToString();
					model.strLinkName = dt.Rows[n]["strLinkName"].ToString();
					model.strUserName = dt.Rows[n]["strUserName"].ToString();
					if(dt.Rows[n]["datRegTime"].ToString()!="")
					{
						model.datRegTime = DateTime.Parse(dt.Rows[n]["datRegTime"].ToString());
					}
					model.strRemark = dt.Rows[n]["strRemark"].ToString();
					model.Str1 = dt.Rows[n]["str1"].ToString();
					model.Str2 = dt.Rows[n]["str2"].ToString();
					model.Str3 = dt.Rows[n]["str3"].ToString();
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

        /// <summary>
        /// 绑定客户信息下拉列表
        /// </summary>
        public DataTable BindCmbList()
        {
            // The fixed query yields only the strGuestCode and strGuestName columns from tbGuest.
            // It goes to a separate data method that returns a DataTable instead of a DataSet.
            string sql = "select strGuestCode,strGuestName from tbGuest";
            return dal.GetGuestListBysql(sql);
        }

        /// <summary>
        /// 查询客户
        /// </summary>
        /// <param name="strHelpCode"></param>
        public DataSet GetLstGuestCode(string strHelpCode)
        {
            if (string.IsNullOrEmpty(strHelpCode)) { return null; }
            // Unlike the two-argument GetGuest, this wraps the help code in % so it matches
            // anywhere, and it returns null for null or empty input. A fragment O'K becomes
            // strHelpCode like '%O''K%'.
            string strwhere = "strHelpCode like '%" + strHelpCode.Replace("'", "''") + "%'";
            return GetList(strwhere);
        }

		#endregion  BasicMethod
	}
}
