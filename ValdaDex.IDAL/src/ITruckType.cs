using System;
using System.Data;
namespace ValdaDex.IDAL
{
	/// <summary>
	/// 接口层TruckType
	/// </summary>
	public interface ITruckType
	{
		#region  成员方法
		/// <summary>
		/// 得到最后一条记录的车型编号
		/// </summary>
		string GetLastSn();
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string strCode);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(ValdaDex.Model.TruckType model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		int Update(ValdaDex.Model.TruckType model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		int Delete(string strCode);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		ValdaDex.Model.TruckType GetModel(string strCode);
		/// <summary>
		/// 通过车型名称得到车型
		/// </summary>
		ValdaDex.Model.TruckType GetModelFromTypeName(string strName);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		DataSet GetList(int Top,string strWhere,string filedOrder);
		#endregion  成员方法
	}
}
