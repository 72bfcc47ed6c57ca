using System;
using System.Data;
namespace ValdaDex.IDAL
{
	/// <summary>
	/// 接口层CarAccount
	/// </summary>
	public interface ICarAccount
	{
		#region  成员方法
		/// <summary>
		/// 得到最大ID
		/// </summary>
		int GetMaxId();
		/// <summary>
		/// 得到最后一条记录的车辆编号
		/// </summary>
		string GetLastSn();
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string CarAccountID);
		/// <summary>
		/// 是否存在该车号的记录
		/// </summary>
		bool ExistsCar(string CarNo);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(ValdaDex.Model.CarAccount model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		int Update(ValdaDex.Model.CarAccount model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		int Delete(string CarAccountID);
		/// <summary>
		/// 按车号得到一个对象实体
		/// </summary>
		ValdaDex.Model.CarAccount GetCarNo(string strCarNo);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		ValdaDex.Model.CarAccount GetModel(string CarAccountID);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		#endregion  成员方法
	}
}
