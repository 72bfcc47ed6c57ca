using System;
using System.Data;
namespace ValdaDex.IDAL
{
	/// <summary>
	/// 接口层IcInfo
	/// </summary>
	public interface IIcInfo
	{
		#region  成员方法
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string strIcCode);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(ValdaDex.Model.IcInfo model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		int Update(ValdaDex.Model.IcInfo model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		int Delete(string strIcCode);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		ValdaDex.Model.IcInfo GetModel(string strIcCode);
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
