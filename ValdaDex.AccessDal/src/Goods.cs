/*
 * Reads and writes rows of the Access table Goods through the shared DbHelperOleDb helper, and
 * maps them to and from the Goods model. Each method builds its SQL text in a StringBuilder.
 * Single-record methods pass values through OleDbParameter arrays, while the list methods splice a
 * caller-supplied filter after WHERE. OleDb binds these parameters by position, not by name, so
 * every array is filled in the same order as its placeholders appear in the text. GetModel turns
 * the first matching row into a model or returns null, and the GetList overloads return DataSets
 * whose columns carry display aliases.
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
    /// 数据访问类:Goods
    /// </summary>
    public class Goods:IGoods
    {
        #region  BasicMethod


        /// <summary>
        /// Passes the key column GoodId and the table name Goods to the shared helper and returns
        /// its integer unchanged.
        /// </summary>
        public int GetMaxId()
        {
            return DbHelperOleDb.GetMaxID("GoodId", "Goods");
        }


        /// <summary>
        /// Sorts every goods row by GoodID descending and keeps only the top one, so the scalar
        /// helper sees just the row with the greatest key. When the helper yields null, an empty
        /// string is returned instead of calling ToString on null.
        /// </summary>
        public string GetLastSn()
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * from Goods ");
            // The sort follows the column's own type. GoodId is bound as VarChar elsewhere in this
            // class; if the column is text, values compare character by character, so "9" ranks
            // above "10".
            strSql.Append(" order by GoodID desc");
            // The helper is called twice with the same text. The first result only decides between
            // the two branches, and the second supplies the returned value.
            if (DbHelperOleDb.GetSingle(strSql.ToString()) != null)
            {
                return DbHelperOleDb.GetSingle(strSql.ToString()).ToString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 是否存在
        /// </summary>
        public bool Exists(string GoodId)
        {
            // Counts the rows whose GoodId equals the argument and leaves the count-to-bool
            // decision to the helper. GoodId is declared as VarChar of size 4, as in Add and
            // Update.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Goods");
            strSql.Append(" where GoodId=@GoodId ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@GoodId", OleDbType.VarChar,4)			};
            parameters[0].Value = GoodId;

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(ValdaDex.Model.Goods model)
        {
            // Builds a single INSERT over all nine columns, key included, and returns the helper's
            // integer result unchanged.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Goods(");
            strSql.Append("GoodId,GoodName,GoodsCode,GoodOrder,Price,UpDateTime,str1,str2,str3)");
            strSql.Append(" values (");
            strSql.Append("@GoodId,@GoodName,@GoodsCode,@GoodOrder,@Price,@UpDateTime,@str1,@str2,@str3)");
            // Element i must fill the i-th placeholder in the VALUES list, because OleDb ignores
            // the names; the assignments below follow the same index order. Price is declared
            // Decimal, UpDateTime is declared Date, and the rest are VarChar with the sizes shown.
            OleDbParameter[] parameters = {
					new OleDbParameter("@GoodId", OleDbType.VarChar,4),
					new OleDbParameter("@GoodName", OleDbType.VarChar,30),
					new OleDbParameter("@GoodsCode", OleDbType.VarChar,15),
					new OleDbParameter("@GoodOrder", OleDbType.VarChar,50),
					new OleDbParameter("@Price", OleDbType.Decimal,8),
					new OleDbParameter("@UpDateTime", OleDbType.Date),
					new OleDbParameter("@str1", OleDbType.VarChar,50),
					new OleDbParameter("@str2", OleDbType.VarChar,50),
					new OleDbParameter("@str3", OleDbType.VarChar,50)};
            // A null model throws a NullReferenceException here, before anything reaches the
            // database.
            parameters[0].Value = model.GoodId;
            parameters[1].Value = model.GoodName;
            parameters[2].Value = model.GoodsCode;
            parameters[3].Value = model.GoodOrder;
            parameters[4].Value = model.Price;
            parameters[5].Value = model.UpDateTime;
            parameters[6].Value = model.Str1;
            parameters[7].Value = model.Str2;
            parameters[8].Value = model.Str3;

            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(ValdaDex.Model.Goods model)
        {
            // Overwrites every non-key column of the row whose GoodId matches. GoodId appears only
            // in the WHERE clause, so this method cannot change a row's key.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Goods set ");
            strSql.Append("GoodName=@GoodName,");
            strSql.Append("GoodsCode=@GoodsCode,");
            strSql.Append("GoodOrder=@GoodOrder,");
            strSql.Append("Price=@Price,");
            strSql.Append("UpDateTime=@UpDateTime,");
            strSql.Append("str1=@str1,");
            strSql.Append("str2=@str2,");
            strSql.Append("str3=@str3");
            strSql.Append(" where GoodId=@GoodId ");
            // The key parameter comes last because its placeholder is last in the text. Moving it
            // would shift every positional binding by one.
            OleDbParameter[] parameters = {
					new OleDbParameter("@GoodName", OleDbType.VarChar,50),
					new OleDbParameter("@GoodsCode", OleDbType.VarChar,50),
					new OleDbParameter("@GoodOrder", OleDbType.VarChar,50),
					new OleDbParameter("@Price", OleDbType.Decimal,8),
					new OleDbParameter("@UpDateTime", OleDbType.Date),
					new OleDbParameter("@str1", OleDbType.VarChar,50),
					new OleDbParameter("@str2", OleDbType.VarChar,50),
					new OleDbParameter("@str3", OleDbType.VarChar,50),
					new OleDbParameter("@GoodId", OleDbType.VarChar,4)};
            parameters[0].Value = model.GoodName;
            parameters[1].Value = model.GoodsCode;
            parameters[2].Value = model.GoodOrder;
            parameters[3].Value = model.Price;
            parameters[4].Value = model.UpDateTime;
            parameters[5].Value = model.Str1;
            parameters[6].Value = model.Str2;
            parameters[7].Value = model.Str3;
            parameters[8].Value = model.GoodId;

            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(string GoodId)
        {

            // Removes the row with the given GoodId. The placeholder is named @GoodCode rather
            // than after the column, which has no effect under positional binding. The helper's
            // result is discarded because the method returns void.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Goods ");
            strSql.Append(" where GoodId=@GoodCode ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@GoodCode", OleDbType.VarChar,4)			};
            parameters[0].Value = GoodId;

            DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ValdaDex.Model.Goods GetModel(string GoodId)
        {

            // Selects at most one row with the given GoodId and copies it into a new model. It
            // returns null when nothing matches, so callers must test the result before using it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1 GoodId,GoodName,GoodsCode,GoodOrder,Price,UpDateTime,str1,str2,str3 from Goods ");
            strSql.Append(" where GoodId=@GoodId ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@GoodId", OleDbType.VarChar,4)			};
            parameters[0].Value = GoodId;

            ValdaDex.Model.Goods model = new ValdaDex.Model.Goods();
            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                model.GoodId = ds.Tables[0].Rows[0]["GoodId"].ToString();
                model.GoodName = ds.Tables[0].Rows[0]["GoodName"].ToString();
                model.GoodsCode = ds.Tables[0].Rows[0]["GoodsCode"].ToString();
                model.GoodOrder = ds.Tables[0].Rows[0]["GoodOrder"].ToString();
                // A database null becomes an empty string through ToString, so this test leaves
                // Price at whatever the new model already holds instead of letting decimal.Parse
                // throw. A stored 12.5 goes to the text "12.5" and back to the decimal 12.5.
                if (ds.Tables[0].Rows[0]["Price"].ToString() != "")
                {
                    model.Price = decimal.Parse(ds.Tables[0].Rows[0]["Price"].ToString());
                }
                // Uses the same guard for UpDateTime. The value is formatted as text and parsed
                // back with DateTime.Parse, so both steps depend on the current culture.
                if (ds.Tables[0].Rows[0]["UpDateTime"].ToString() != "")
                {
                    model.UpDateTime = DateTime.Parse(ds.Tables[0].Rows[0]["UpDateTime"].ToString());
                }
                // Text columns need no guard, because a null value simply becomes an empty string.
                model.Str1 = ds.Tables[0].Rows[0]["str1"].ToString();
                model.Str2 = ds.Tables[0].Rows[0]["str2"].ToString();
                model.Str3 = ds.Tables[0].Rows[0]["str3"].ToString();
                return model;
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// 得到查询到的物料的信息
        /// </summary>
        public DataSet GetGoodInfo(string strWhere)
        {
            // Returns all nine columns under their real names. A non-blank filter is appended as
            // raw text after WHERE, and strWhere must not be null because Trim is called on it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select GoodId,GoodName,GoodsCode,GoodOrder,Price,UpDateTime,str1,str2,str3 ");
            strSql.Append(" FROM Goods ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere, params OleDbParameter[] cmdParms)
        {
            // Uses the same filter handling, but the selected columns are renamed with display
            // captions and str3 is not selected. Consumers must therefore index by the alias
            // names, and any placeholders inside strWhere are filled from cmdParms in order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select GoodId as 物料编号,GoodName as 产品名称,Price as 单价,GoodsCode as 助记符,GoodOrder as 物料型号,UpDateTime as 修改时间,Str1 as 单位,Str2 as 测试");
            strSql.Append(" FROM Goods ");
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
            // Passes an empty parameter array, so the filter runs with no bound values.
            return GetList(strWhere, new OleDbParameter[0]);
        }

        /// <summary>
        /// 返回一个指定的datatable
        /// </summary>
        /// <param name="sqlText">查询语句</param>
        public DataTable GetGoodListBysql(string sqlText)
        {
            // Runs sqlText exactly as given and returns only the first table of the resulting
            // DataSet.
            return DbHelperOleDb.Query(sqlText).Tables[0];


        }
        #endregion  BasicMethod
    }
}
