/*
 * Business-layer wrapper for alarms. It holds one data-access instance and forwards calls to it.
 * The full list is read with an empty filter, and alarms are cleared through a parameterless
 * delete whose count it returns.
 */
using System.Data;
using ValdaDex.Model;
using ValdaDex.AccessDal;
namespace ValdaDex.Bll
{
	/// <summary>
	/// Alarm
	/// </summary>
	public class Alarm
	{
		private readonly ValdaDex.AccessDal.Alarm dal=new ValdaDex.AccessDal.Alarm();
		public Alarm()
		{}
		#region  BasicMethod
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetTodayList()
		{
            return null;
		}

        /// <summary>
        /// 获取所有
        /// </summary>
        public DataSet GetAllList()
        {
            return dal.GetList("");
        }

        /// <summary>
        /// 清空报警
        /// </summary>
        public int Delete()
        {
            return dal.Delete();
        }
		#endregion  BasicMethod
	}
}
