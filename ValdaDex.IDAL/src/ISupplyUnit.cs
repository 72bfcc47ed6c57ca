using System;
using System.Data;
namespace ValdaDex.IDAL
{
	/// <summary>
	/// 接口层SupplyUnit
	/// </summary>
	public interface ISupplyUnit
	{
		#region  成员方法
		/// <summary>
		/// 得到最大ID
		/// </summary>
		int GetMaxId();
		/// <summary>
		/// 返回最新单位编号
		/// </summary>
		string GetLastSn();
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string SupplyUnitID);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(ValdaDex.Model.SupplyUnit model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		int Update(ValdaDex.Model.SupplyUnit model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		void Delete(string SupplyUnitID);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		ValdaDex.Model.SupplyUnit GetModel(string SupplyUnitID);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		#endregion  成员方法
	}
}
