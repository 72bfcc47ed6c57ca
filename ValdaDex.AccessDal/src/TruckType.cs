/*
 * Reads and writes rows of the Access table tbTruckType through the static DbHelperOleDb helper,
 * keyed by strCode. Each method builds its SQL in a StringBuilder, binds values through
 * OleDbParameter arrays and hands them to the helper. GetModel and GetModelFromTypeName copy one
 * row into a ValdaDex.Model.TruckType or return null. The class holds no state, so its methods can
 * be called in any order. GetLastSn supports serial numbering, and the GetList overloads return
 * DataSets, one of them with display-name column aliases.
 */
using System;
using System.Text;
using System.Data;
using ValdaDex.IDAL;
using ValdaDex.DBUtility;
using System.Data.OleDb;
namespace ValdaDex.AccessDal
{
    /// <summary>
    /// 数据访问类:TruckType
    /// </summary>
    public class TruckType:ITruckType
    {
        /// <summary>
        /// Sorts on strCode descending as text, so the top row holds the highest code only in
        /// string order: "0010" ranks above "0009", but unpadded "9" ranks above "10".
        /// </summary>
        public string GetLastSn()
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * from tbTruckType ");
            strSql.Append(" order by strCode desc");
            // The query runs twice, first to test for null and then to read the result as text. A
            // null result yields the empty string.
            if (DbHelperOleDb.GetSingle(strSql.ToString()) != null)
            {
                return DbHelperOleDb.GetSingle(strSql.ToString()).ToString();
            }
            else
            {
                return "";
            }
        }
        #region  BasicMethod

        /// <summary>
        /// 是否存在
        /// </summary>
        public bool Exists(string strCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from tbTruckType");
            strSql.Append(" where strCode=@strCode ");
            // count(1) counts the rows whose strCode equals the bound value, and turning that
            // count into the bool is left to DbHelperOleDb.Exists.
            OleDbParameter[] parameters = {
					new OleDbParameter("@strCode", OleDbType.VarChar,50)			};
            parameters[0].Value = strCode;

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(ValdaDex.Model.TruckType model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into tbTruckType(");
            strSql.Append("strCode,strName,decMaxWet,decMinWet,datRegTime,strUserName,strRemark)");
            strSql.Append(" values (");
            strSql.Append("@strCode,@strName,@decMaxWet,@decMinWet,@datRegTime,@strUserName,@strRemark)");
            // The OleDb provider binds parameters by position, not by name, so this array must
            // keep the order of the placeholders in the VALUES list. Reordering only one of the
            // two would write values into the wrong columns.
            OleDbParameter[] parameters = {
					new OleDbParameter("@strCode", OleDbType.VarChar,4),
					new OleDbParameter("@strName", OleDbType.VarChar,30),
					new OleDbParameter("@decMaxWet", OleDbType.Decimal,9),
					new OleDbParameter("@decMinWet", OleDbType.Decimal,9),
					new OleDbParameter("@datRegTime", OleDbType.Date),
					new OleDbParameter("@strUserName", OleDbType.VarChar,10),
					new OleDbParameter("@strRemark", OleDbType.VarChar,100)};
            parameters[0].Value = model.strCode;
            parameters[1].Value = model.strName;
            parameters[2].Value = model.decMaxWet;
            parameters[3].Value = model.decMinWet;
            parameters[4].Value = model.datRegTime;
            parameters[5].Value = model.strUserName;
            parameters[6].Value = model.strRemark;

            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(ValdaDex.Model.TruckType model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update tbTruckType set ");
            strSql.Append("strName=@strName,");
            strSql.Append("decMaxWet=@decMaxWet,");
            strSql.Append("decMinWet=@decMinWet,");
            strSql.Append("datRegTime=@datRegTime,");
            strSql.Append("strUserName=@strUserName,");
            strSql.Append("strRemark=@strRemark");
            strSql.Append(" where strCode=@strCode ");
            // strCode is bound last because its placeholder sits in the WHERE clause after the six
            // SET placeholders. strCode itself is never written, so a type keeps its code and
            // cannot be moved to a new code here.
            OleDbParameter[] parameters = {
					new OleDbParameter("@strName", OleDbType.VarChar,30),
					new OleDbParameter("@decMaxWet", OleDbType.Decimal,9),
					new OleDbParameter("@decMinWet", OleDbType.Decimal,9),
					new OleDbParameter("@datRegTime", OleDbType.Date),
					new OleDbParameter("@strUserName", OleDbType.VarChar,10),
					new OleDbParameter("@strRemark", OleDbType.VarChar,100),
					new OleDbParameter("@strCode", OleDbType.VarChar,4)};
            parameters[0].Value = model.strName;
            parameters[1].Value = model.decMaxWet;
            parameters[2].Value = model.decMinWet;
            parameters[3].Value = model.datRegTime;
            parameters[4].Value = model.strUserName;
            parameters[5].Value = model.strRemark;
            parameters[6].Value = model.strCode;

            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(string strCode)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from tbTruckType ");
            // The placeholder is named @strId rather than @strCode. Binding is positional, so the
            // single parameter still supplies the strCode argument.
            strSql.Append(" where strCode=@strId ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@strId", OleDbType.VarChar,50)			};
            parameters[0].Value = strCode;

            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ValdaDex.Model.TruckType GetModel(string strCode)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1 strCode,strName,decMaxWet,decMinWet,datRegTime,strUserName,strRemark from tbTruckType ");
            strSql.Append(" where strCode=@strCode ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@strCode", OleDbType.VarChar,50)			};
            parameters[0].Value = strCode;

            // The model is created before the query but returned only when a row comes back. With
            // no match the method returns null, not an empty model.
            ValdaDex.Model.TruckType model = new ValdaDex.Model.TruckType();
            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                model.strCode = ds.Tables[0].Rows[0]["strCode"].ToString();
                model.strName = ds.Tables[0].Rows[0]["strName"].ToString();
                // A NULL column becomes "" through DBNull.ToString, so empty text leaves the
                // model's default. Any other text is parsed with the current culture and throws
                // FormatException if it is not a number or date.
                if (ds.Tables[0].Rows[0]["decMaxWet"].ToString() != "")
                {
                    model.decMaxWet = decimal.Parse(ds.Tables[0].Rows[0]["decMaxWet"].ToString());
                }
                if (ds.Tables[0].Rows[0]["decMinWet"].ToString() != "")
                {
                    model.decMinWet = decimal.Parse(ds.Tables[0].Rows[0]["decMinWet"].ToString());
                }
                if (ds.Tables[0].Rows[0]["datRegTime"].ToString() != "")
                {
                    model.datRegTime = DateTime.Parse(ds.Tables[0].Rows[0]["datRegTime"].ToString());
                }
                model.strUserName = ds.Tables[0].Rows[0]["strUserName"].ToString();
                model.strRemark = ds.Tables[0].Rows[0]["strRemark"].ToString();

                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Same row-to-model mapping as GetModel, but matched on strName. If several rows share a
        /// name, top 1 with no ORDER BY leaves the choice of row to the database. Null is returned
        /// when nothing matches.
        /// </summary>
        public ValdaDex.Model.TruckType GetModelFromTypeName(string strName)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1 strCode,strName,decMaxWet,decMinWet,datRegTime,strUserName,strRemark from tbTruckType ");
            strSql.Append(" where strName=@strName ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@strName", OleDbType.VarChar,50)			};
            parameters[0].Value = strName;

            ValdaDex.Model.TruckType model = new ValdaDex.Model.TruckType();
            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                model.strCode = ds.Tables[0].Rows[0]["strCode"].ToString();
                model.strName = ds.Tables[0].Rows[0]["strName"].ToString();
                if (ds.Tables[0].Rows[0]["decMaxWet"].ToString() != "")
                {
                    model.decMaxWet = decimal.Parse(ds.Tables[0].Rows[0]["decMaxWet"].ToString());
                }
                if (ds.Tables[0].Rows[0]["decMinWet"].ToString() != "")
                {
                    model.decMinWet = decimal.Parse(ds.Tables[0].Rows[0]["decMinWet"].ToString());
                }
                if (ds.Tables[0].Rows[0]["datRegTime"].ToString() != "")
                {
                    model.datRegTime = DateTime.Parse(ds.Tables[0].Rows[0]["datRegTime"].ToString());
                }
                model.strUserName = ds.Tables[0].Rows[0]["strUserName"].ToString();
                model.strRemark = ds.Tables[0].Rows[0]["strRemark"].ToString();

                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere, params OleDbParameter[] cmdParms)
        {
            StringBuilder strSql = new StringBuilder();
            // Columns are renamed to Chinese display headings, so code that reads this DataSet by
            // column name must use those aliases, not strCode and the other column names.
            strSql.Append("select strCode as 车型编号,strName as 车型名称,decMaxWet as 最大载重量,decMinWet as 最小载重量,datRegTime as 注册时间,strUserName as 录入人,strRemark as 备注");
            strSql.Append(" FROM tbTruckType ");
            // strWhere is appended as raw SQL after "where", and its values can be supplied as
            // positional ? parameters in cmdParms. An empty or whitespace-only condition selects
            // every row, and a null strWhere throws on Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString(), cmdParms);
        }
        /// <summary>
        /// 获得数据列表（条件中没有参数）
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // An empty parameter array lets a condition with literal values reuse the
            // parameterised overload.
            return GetList(strWhere, new OleDbParameter[0]);
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // A Top of zero or less drops the top clause and returns every matching row. For
            // example, Top=10, strWhere="strName='A'" and filedOrder="strCode" build "select  top
            // 10 strCode,... FROM tbTruckType  where strName='A' order by strCode".
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" strCode,strName,decMaxWet,decMinWet,datRegTime,strUserName,strRemark ");
            strSql.Append(" FROM tbTruckType ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // "order by" is always appended, so filedOrder must name at least one column. Both it
            // and strWhere go in as raw SQL, because this overload sends no parameters.
            strSql.Append(" order by " + filedOrder);
            return DbHelperOleDb.Query(strSql.ToString());
        }



        #endregion  BasicMethod
    }
}
