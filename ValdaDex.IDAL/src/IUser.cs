using System;
using System.Data;
namespace ValdaDex.IDAL
{
	/// <summary>
	/// 接口层User
	/// </summary>
	public interface IUser
	{
		#region  成员方法
		/// <summary>
		/// 得到最大ID
		/// </summary>
		int GetMaxId();
		/// <summary>
		/// 得到最后一条记录的用户编号
		/// </summary>
		string GetLastSn();
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string UserID);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(ValdaDex.Model.User model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		int Update(ValdaDex.Model.User model);
		/// <summary>
		/// 修改用户密码
		/// </summary>
		void UpdatePsw(string UserID,string UserPassword);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		void Delete(string UserID);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		ValdaDex.Model.User GetModel(string UserID);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		/// <summary>
		/// 获得用户编号列表
		/// </summary>
		DataSet GetUserID(string strWhere);
		#endregion  成员方法
	}
}
