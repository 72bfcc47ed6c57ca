/*
 * Reads tbAlarm rows into a DataSet, with the columns renamed and an optional caller-supplied
 * filter, and empties that table, both through DbHelperSQL.
 */
using System.Text;
using System.Data;
using System.Data.SqlClient;
using ValdaDex.IDAL;
using ValdaDex.DBUtility;
namespace ValdaDex.SqlServerDal
{
	/// <summary>
	/// 数据访问类:Alarm
	/// </summary>
	public class Alarm:IAlarm
	{
        
		#region  BasicMethod
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // The aliases become the DataSet's column names, so callers must look columns up by
            // the aliased names.
            strSql.Append(" select strCode 编号,strType 信号类型,datTime 核查时间,decWet 作弊值,strUser 操作员,strLocal 磅房名称,strGName 客户名称,strCar 车牌号,strRemark 备注 from tbAlarm ");
            // Only an empty string skips the filter; any other value is appended verbatim after
            // where, so it must be a complete SQL condition.
            if (strWhere != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 清空预警信息
        /// </summary>
        public int Delete()
        {           
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" delete from tbAlarm ");
           // With no where clause, every alarm row is removed; the count returned comes from
           // DbHelperSQL.ExecuteSql.
           return DbHelperSQL.ExecuteSql(strSql.ToString());
        }
		#endregion  BasicMethod
	}
}
