using System;
using System.Data;
namespace ValdaDex.IDAL
{
	/// <summary>
	/// 接口层Contract
	/// </summary>
	public interface IContract
	{
		#region  成员方法
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string strCode);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(ValdaDex.Model.Contract model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		int Update(ValdaDex.Model.Contract model);
		/// <summary>
		/// 更新合同的剩余量和剩余金额
		/// </summary>
		int UpdateRemain(string strCode,decimal decRemain,decimal decRemainMoney);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		int Delete(string strCode);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		ValdaDex.Model.Contract GetModel(string strCode);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		/// <summary>
		/// 获得全部数据列表
		/// </summary>
		DataSet GetAll();
		/// <summary>
		/// 获得最后一条记录的对象实体
		/// </summary>
		ValdaDex.Model.Contract GetDesc();
		#endregion  成员方法
	}
}
