using System;
using System.Data;
namespace ValdaDex.IDAL
{
	/// <summary>
	/// 接口层Standard
	/// </summary>
	public interface IStandard
	{
		#region  成员方法
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string SerialNumber);
		/// <summary>
		/// 数据库中的最新称重单号
		/// </summary>
		string GetLastSerialNumber();
		/// <summary>
		/// 新增地磅称重
		/// </summary>
		bool Add(ValdaDex.Model.Standard model);
		/// <summary>
		/// 更新称重记录
		/// </summary>
		bool Update(ValdaDex.Model.Standard model);
		/// <summary>
		/// 删除地磅称重
		/// </summary>
		int Delete(string SerialNumber);
		/// <summary>
		/// 按流水号得到一个对象实体
		/// </summary>
		ValdaDex.Model.Standard GetStandardFromSerialNumber(string SerialNumber);
		/// <summary>
		/// 按车号得到一个对象实体
		/// </summary>
		ValdaDex.Model.Standard GetStandardFromCarNo(string CarNo);
		/// <summary>
		/// 按流水号和IC卡号得到一个对象实体
		/// </summary>
		ValdaDex.Model.Standard GetModelFromIC(string strSerialNumber, string strIcNumber);
		/// <summary>
		/// 列出称重记录
		/// </summary>
		DataSet GetList(string strWhere);
		/// <summary>
		/// 列出称重记录
		/// </summary>
		DataSet GetFirstWeighingList(string strWhere);
		#endregion  成员方法
	}
}
