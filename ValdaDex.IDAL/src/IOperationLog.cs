using System;
using System.Data;
namespace ValdaDex.IDAL
{
	/// <summary>
	/// 接口层OperationLog
	/// </summary>
	public interface IOperationLog
	{
		#region  成员方法
		/// <summary>
		/// 返回日志编号的最大值
		/// </summary>
		int GetMaxId();
		/// <summary>
		/// 返回日志编号最大的一条记录的第一列
		/// </summary>
		string GetLastSn();
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string OperationLogID);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(ValdaDex.Model.OperationLog model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		void Update(ValdaDex.Model.OperationLog model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		void Delete(string OperationLogID);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		ValdaDex.Model.OperationLog GetModel(string OperationLogID);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		/// <summary>
		/// 清空操作日志
		/// </summary>
		bool ClearLog();
		#endregion  成员方法
	}
}
