/*
 * User accounts pass through this class to one Access data object it owns. It issues three-digit
 * serials from the last stored one and fetches a user by ID or by name. It writes a new password
 * through its own call and maps list rows into User models, including the stored password text.
 * GetUserID passes an empty filter to a separate data method.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ValdaDex.Model;
using ValdaDex.AccessDal;
namespace ValdaDex.Bll
{
	/// <summary>
	/// UserInfos
	/// </summary>
	public class User
	{
		private readonly ValdaDex.AccessDal.User dal=new ValdaDex.AccessDal.User();
		public User()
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
		public bool Exists(string UserID)
		{
			return dal.Exists(UserID);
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
                return lng.ToString("000");
            }

            else
            {
                // A last serial "007" gives "008", and an empty store gives "001". After 999 the
                // result widens to "1000", because the pad is only a minimum.
                lng = System.Convert.ToInt64(sn) + 1;
                return lng.ToString("000");
            }
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ValdaDex.Model.User GetModel(string UserID)
		{
			
			return dal.GetModel(UserID);
		}

        /// <summary>
        /// 得到对象实体
        /// </summary>
        /// <param name="UserName"></param>
        public ValdaDex.Model.User GetModelName(string UserName)
        {
            // Looks a user up by name instead of by ID, returning whatever the data layer finds
            // for that name.
            return dal.GetModelName(UserName);
        }

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(ValdaDex.Model.User model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(ValdaDex.Model.User model)
		{
			return dal.Update(model);
		}

        /// <summary>
        /// 修改用户密码
        /// </summary>
        /// <param name="UserID"></param>
        /// <param name="UserPassword"></param>
        public void UpdatePsw(string UserID, string UserPassword)
        {
            // ID and password go to the data layer as given, with no checks here, and nothing is
            // returned to the caller.
            dal.UpdatePsw(UserID, UserPassword);
        }
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string UserID)
		{
			
			dal.Delete(UserID);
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
		public List<ValdaDex.Model.User> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			List<ValdaDex.Model.User> modelList = new List<ValdaDex.Model.User>();
			int rowsCount = ds.Tables[0].Rows.Count;
			if (rowsCount > 0)
			{
				ValdaDex.Model.User model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new ValdaDex.Model.User();
					model.UserID = ds.Tables[0].Rows[n]["UserID"].ToString();
					model.UserName  = ds.Tables[0].Rows[n]["UserName"].ToString();
					model.UserPassword  = ds.Tables[0].Rows[n]["UserPassword"].ToString();
					// UserRight and UserCode are copied as raw text, and DBNull cells become empty
					// strings.
					model.UserRight  = ds.Tables[0].Rows[n]["UserRight"].ToString();
					model.UserCode  = ds.Tables[0].Rows[n]["UserCode"].ToString();
					model.Str2  = ds.Tables[0].Rows[n]["str2"].ToString();
					model.Str3  = ds.Tables[0].Rows[n]["str3"].ToString();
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
        /// 绑定工号
        /// </summary>
        public DataSet GetUserID()
        {
            // Passes an empty filter to the data layer's GetUserID, the same empty-filter
            // convention GetAllList uses with GetList.
            return dal.GetUserID("");
        }

		#endregion  BasicMethod
	}
}
