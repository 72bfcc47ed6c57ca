using System;
using System.Data;
namespace ValdaDex.IDAL
{
	/// <summary>
	/// 接口层Alarm
	/// </summary>
	public interface IAlarm
	{
		#region  成员方法
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		/// <summary>
		/// 清空预警信息
		/// </summary>
		int Delete();
		#endregion  成员方法
	}
}
