using System;
using System.Data;
namespace ValdaDex.IDAL
{
	/// <summary>
	/// 接口层Transport
	/// </summary>
	public interface ITransport
	{
		#region  成员方法
		/// <summary>
		/// 得到最大ID
		/// </summary>
		int GetMaxId();
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(int TransportID);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(ValdaDex.Model.Transport model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		void Update(ValdaDex.Model.Transport model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		void Delete(int TransportID);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		ValdaDex.Model.Transport GetModel(int TransportID);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		#endregion  成员方法
	}
}
