using System;
using System.Data;
namespace ValdaDex.IDAL
{
	/// <summary>
	/// 接口层Guest
	/// </summary>
	public interface IGuest
	{
		#region  成员方法
		/// <summary>
		/// 返回最后一个客户编号
		/// </summary>
		string GetLastSn();
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string strGuestCode);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(ValdaDex.Model.Guest model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		int Update(ValdaDex.Model.Guest model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		int Delete(string strGuestCode);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		ValdaDex.Model.Guest GetModel(string strGuestCode);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		/// <summary>
		/// 按SQL语句查询客户列表
		/// </summary>
		DataTable GetGuestListBysql(string sqlText);
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		DataSet GetList(int Top,string strWhere,string filedOrder);
		#endregion  成员方法
	}
}
