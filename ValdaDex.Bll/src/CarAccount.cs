/*
 * Vehicle account records pass through this class to a single Access data object that it creates
 * along with itself. Most methods hand their arguments straight to that object. The logic kept
 * here is building the next serial number from the last stored one, checking for a null or empty
 * plate before a lookup, and mapping list rows into model objects; blank numeric and date cells
 * leave the model defaults untouched.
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
	/// CarAccount
	/// </summary>
	public class CarAccount
	{
		private readonly ValdaDex.AccessDal.CarAccount dal=new ValdaDex.AccessDal.CarAccount();
		public CarAccount()
		{}
		#region  BasicMethod

        /// <summary>
        /// 创建流水号
        /// </summary>
        public string AutoCreateSn()
        {
            // The last stored serial comes back as text; when there is none yet, the sequence
            // starts at 1, giving "00001".
            string sn = dal.GetLastSn();
            long lng = 0;
            if (string.IsNullOrEmpty(sn))
            {
                lng++;
                return lng.ToString("00000");
            }
            else
            {
                // A stored "00042" parses to 42 and becomes "00043". The format pads to at least
                // five digits but never truncates, so 99999 is followed by "100000". Non-numeric
                // text makes Convert.ToInt64 throw.
                lng = System.Convert.ToInt64(sn) + 1;
                return lng.ToString("00000");
            }
        }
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
		public bool Exists(string CarAccountID)
		{
			return dal.Exists(CarAccountID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(ValdaDex.Model.CarAccount model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(ValdaDex.Model.CarAccount model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string CarAccountID)
		{
			
			dal.Delete(CarAccountID);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ValdaDex.Model.CarAccount GetModel(string CarAccountID)
		{
			
			return dal.GetModel(CarAccountID);
		}

        /// <summary>
        /// 得到车牌
        /// </summary>
        public ValdaDex.Model.CarAccount GetCar(string strCarNo)
        {
            // An empty or null plate returns null without touching the database, so a null result
            // can also mean no plate was given.
            if(string.IsNullOrEmpty(strCarNo))
            {
                return null;
            }
            else
            {
                return dal.GetCarNo(strCarNo);
            }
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
		/// 获得数据列表
		/// </summary>
		public List<ValdaDex.Model.CarAccount> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			List<ValdaDex.Model.CarAccount> modelList = new List<ValdaDex.Model.CarAccount>();
			// Only the first table of the returned set is read; zero rows yield an empty list
			// rather than null.
			int rowsCount = ds.Tables[0].Rows.Count;
			if (rowsCount > 0)
			{
				ValdaDex.Model.CarAccount model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new ValdaDex.Model.CarAccount();
					model.CarAccountID = ds.Tables[0].Rows[n]["CarAccountID"].ToString();
					model.CarNo  = ds.Tables[0].Rows[n]["CarNo"].ToString();
					model.RfidNo  = ds.Tables[0].Rows[n]["RfidNo"].ToString();
					// ToString turns a DBNull cell into an empty string, so this check skips
					// parsing and leaves CarTare at its default. decimal.Parse uses the current
					// culture.
					if(ds.Tables[0].Rows[n]["CarTare"].ToString()!="")
					{
						model.CarTare  = decimal.Parse(ds.Tables[0].Rows[n]["CarTare"].ToString());
					}
					model.CarType  = ds.Tables[0].Rows[n]["CarType"].ToString();
					if(ds.Tables[0].Rows[n]["RegTime"].ToString()!="")
					{
						model.RegTime = DateTime.Parse(ds.Tables[0].Rows[n]["RegTime"].ToString());
					}
					model.OpMan  = ds.Tables[0].Rows[n]["OpMan"].ToString();
					model.Str1  = ds.Tables[0].Rows[n]["Str1"].ToString();
					model.Str2  = ds.Tables[0].Rows[n]["Str2"].ToString();
					model.Str3  = ds.Tables[0].Rows[n]["Str3"].ToString();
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
