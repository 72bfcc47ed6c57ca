using System;
using System.Data;
namespace ValdaDex.IDAL
{
	/// <summary>
	/// 接口层Goods
	/// </summary>
	public interface IGoods
	{
		#region  成员方法
		/// <summary>
		/// 得到最大ID
		/// </summary>
		int GetMaxId();
		/// <summary>
		/// 得到最后一条记录的物料编号
		/// </summary>
		string GetLastSn();
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string GoodId);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(ValdaDex.Model.Goods model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		int Update(ValdaDex.Model.Goods model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		void Delete(string GoodId);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		ValdaDex.Model.Goods GetModel(string GoodId);
		/// <summary>
		/// 得到查询到的物料的信息
		/// </summary>
		DataSet GetGoodInfo(string strWhere);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		/// <summary>
		/// 按SQL语句返回一个DataTable
		/// </summary>
		DataTable GetGoodListBysql(string sqlText);
		#endregion  成员方法
	}
}
