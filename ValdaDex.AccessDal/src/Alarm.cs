/*
 * Reads and clears alarm records in the tbAlarm table through the DbHelperOleDb helper, as the
 * IAlarm implementation. GetList returns rows, optionally filtered. Delete empties the table.
 */
using System.Data;
using System.Text;
using System.Data.OleDb;
using ValdaDex.IDAL;
using ValdaDex.DBUtility;
namespace ValdaDex.AccessDal
{
    public class Alarm:IAlarm
    {
        public Alarm()
        { }
        #region  BasicMethod

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // The column aliases are Chinese display headers, so callers binding the DataSet see
            // those names instead of the field names.
            strSql.Append(" select strCode as 编号,strType as 信号类型,datTime as 核查时间,decWet as 作弊值,strUser as 操作员,strLocal as 磅房名称,strGName as 客户名称,strCar as 车牌号,strRemark as 备注 from tbAlarm ");
            // An empty filter returns every row. Otherwise the text is appended after "where" as
            // it stands.
            if (strWhere != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }
        /// <summary>
        /// 删除所有记录
        /// </summary>
        public int Delete()
        {
            StringBuilder strSql = new StringBuilder();
            // With no where clause, this removes every row in tbAlarm. The method returns whatever
            // ExecuteSql returns.
            strSql.Append(" delete from tbAlarm ");
            return DbHelperOleDb.ExecuteSql(strSql.ToString());
        }
        #endregion  BasicMethod
    }
}
