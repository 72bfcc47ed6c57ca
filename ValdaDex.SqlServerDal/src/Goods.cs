/*
 * Reads and writes rows of the Goods table for the Goods model through the static DbHelperSQL
 * helper. The class has no fields, so its calls are independent of each other. GoodId is the key
 * for Exists, Update, Delete and GetModel, while GetMaxId and GetLastSn look at the top of the
 * table by GoodId. GetGoodInfo returns raw columns and GetList returns a subset with display
 * headers; GetGoodListBysql runs whatever SQL text the caller passes and returns the first table.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using ValdaDex.IDAL;
using ValdaDex.DBUtility;
namespace ValdaDex.SqlServerDal
{
	/// <summary>
	/// 数据访问类:Goods
	/// </summary>
    public class Goods : IGoods
    {
        #region  BasicMethod

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // Hands the column name GoodId and the table name Goods to DbHelperSQL.GetMaxID and
            // returns its int as-is.
            return DbHelperSQL.GetMaxID("GoodId", "Goods");
        }

        #region 获取最后一个编码
        //获取最后一个编码
        public string GetLastSn()
        {
            // Takes the row with the greatest GoodId in string order; because GoodId is a varchar,
            // "0010" sorts after "0009" only when codes share the same width.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * from Goods ");
            strSql.Append(" order by GoodID desc");
            // An empty table gives null from GetSingle, and the method then returns an empty
            // string instead of throwing.
            if (DbHelperSQL.GetSingle(strSql.ToString()) != null)
            {
                return DbHelperSQL.GetSingle(strSql.ToString()).ToString();
            }
            else
            {
                return "";
            }
        }
        #endregion

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string GoodId)
        {
            // Counts rows with the given GoodId; DbHelperSQL.Exists turns the count into the bool.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Goods");
            strSql.Append(" where GoodId=@GoodId ");
            SqlParameter[] parameters = {
					new SqlParameter("@GoodId", SqlDbType.VarChar,4)			};
            parameters[0].Value = GoodId;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(ValdaDex.Model.Goods model)
        {
            // Inserts all nine columns, with GoodId supplied by the caller rather than generated
            // by the database.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Goods(");
            strSql.Append("GoodId,GoodName,GoodsCode,GoodOrder,Price,UpDateTime,str1,str2,str3)");
            strSql.Append(" values (");
            strSql.Append("@GoodId,@GoodName,@GoodsCode,@GoodOrder,@Price,@UpDateTime,@str1,@str2,@str3)");
            SqlParameter[] parameters = {
					new SqlParameter("@GoodId", SqlDbType.VarChar,4),
					new SqlParameter("@GoodName", SqlDbType.VarChar,30),
					new SqlParameter("@GoodsCode", SqlDbType.VarChar,15),
					new SqlParameter("@GoodOrder", SqlDbType.VarChar,50),
					new SqlParameter("@Price", SqlDbType.Decimal,8),
					new SqlParameter("@UpDateTime", SqlDbType.DateTime),
					new SqlParameter("@str1", SqlDbType.VarChar,50),
					new SqlParameter("@str2", SqlDbType.VarChar,50),
					new SqlParameter("@str3", SqlDbType.VarChar,50)};
            // Indexes 0 to 8 follow the column list of the INSERT; model.Str1 to Str3 feed the
            // lower-case str1 to str3 columns.
            parameters[0].Value = model.GoodId;
            parameters[1].Value = model.GoodName;
            parameters[2].Value = model.GoodsCode;
            parameters[3].Value = model.GoodOrder;
            parameters[4].Value = model.Price;
            parameters[5].Value = model.UpDateTime;
            parameters[6].Value = model.Str1;
            parameters[7].Value = model.Str2;
            parameters[8].Value = model.Str3;

            return DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(ValdaDex.Model.Goods model)
        {
            // Overwrites every column but GoodId, so fields left unset in the model are written
            // over the stored values.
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
            // Here @GoodId is first, while it is last in the SQL text; binding is by name, so only
            // the index-to-value pairing below has to match this array.
            SqlParameter[] parameters = {
					new SqlParameter("@GoodId", SqlDbType.VarChar,4),
					new SqlParameter("@GoodName", SqlDbType.VarChar,50),
					new SqlParameter("@GoodsCode", SqlDbType.VarChar,50),
					new SqlParameter("@GoodOrder", SqlDbType.VarChar,50),
					new SqlParameter("@Price", SqlDbType.Decimal,8),
					new SqlParameter("@UpDateTime", SqlDbType.DateTime),
					new SqlParameter("@str1", SqlDbType.VarChar,50),
					new SqlParameter("@str2", SqlDbType.VarChar,50),
					new SqlParameter("@str3", SqlDbType.VarChar,50)};
            parameters[0].Value = model.GoodId;
            parameters[1].Value = model.GoodName;
            parameters[2].Value = model.GoodsCode;
            parameters[3].Value = model.GoodOrder;
            parameters[4].Value = model.Price;
            parameters[5].Value = model.UpDateTime;
            parameters[6].Value = model.Str1;
            parameters[7].Value = model.Str2;
            parameters[8].Value = model.Str3;

            return DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(string GoodId)
        {

            // Returns nothing; the result of DbHelperSQL.ExecuteSql is discarded, so a caller
            // cannot tell whether any row was removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete Goods ");
            strSql.Append(" where GoodId=@GoodId ");
            SqlParameter[] parameters = {
					new SqlParameter("@GoodId", SqlDbType.VarChar,4)			};
            parameters[0].Value = GoodId;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ValdaDex.Model.Goods GetModel(string GoodId)
        {

            // top 1 returns a single product even if several rows share a GoodId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1 GoodId,GoodName,GoodsCode,GoodOrder,Price,UpDateTime,str1,str2,str3 from Goods ");
            strSql.Append(" where GoodId=@GoodId ");
            SqlParameter[] parameters = {
					new SqlParameter("@GoodId", SqlDbType.VarChar,4)			};
            parameters[0].Value = GoodId;

            ValdaDex.Model.Goods model = new ValdaDex.Model.Goods();
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), parameters);
            // No row gives null. Otherwise, string columns become empty strings when NULL, and
            // Price and UpDateTime keep the values a new Goods starts with.
            if (ds.Tables[0].Rows.Count > 0)
            {
                model.GoodId = ds.Tables[0].Rows[0]["GoodId"].ToString();
                model.GoodName = ds.Tables[0].Rows[0]["GoodName"].ToString();
                model.GoodsCode = ds.Tables[0].Rows[0]["GoodsCode"].ToString();
                model.GoodOrder = ds.Tables[0].Rows[0]["GoodOrder"].ToString();
                // DBNull converts to an empty string, so this check stops decimal.Parse from
                // failing on a NULL price.
                if (ds.Tables[0].Rows[0]["Price"].ToString() != "")
                {
                    model.Price = decimal.Parse(ds.Tables[0].Rows[0]["Price"].ToString());
                }
                if (ds.Tables[0].Rows[0]["UpDateTime"].ToString() != "")
                {
                    model.UpDateTime = DateTime.Parse(ds.Tables[0].Rows[0]["UpDateTime"].ToString());
                }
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
        /// 获得数据列表
        /// </summary>
        public System.Data.DataSet GetGoodInfo(string strWhere)
        {
            // Returns the raw column names, so the result can be read back by the same names that
            // GetModel uses.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select GoodId,GoodName,GoodsCode,GoodOrder,Price,UpDateTime,str1,str2,str3 ");
            strSql.Append(" FROM Goods ");
            // strWhere must not be null, because Trim is called on it. It is a bare condition
            // appended after " where ", for example "GoodId='0001'".
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public System.Data.DataSet GetList(string strWhere)
        {
            // Returns a display subset with renamed headers; str3 is not selected, so callers
            // needing it use GetGoodInfo.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select GoodId 物料编号,GoodName 产品名称,Price 单价,GoodsCode 助记符,GoodOrder 物料型号,UpDateTime 修改时间,Str1 单位,Str2 测试");
            strSql.Append(" FROM Goods ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 根据SQL获取表信息
        /// </summary>
        public System.Data.DataTable GetGoodListBysql(string sqlText)
        {
            // Runs the caller's full SQL text without parameters and returns the first result
            // table, so the text must produce at least one result set.
            return DbHelperSQL.Query(sqlText).Tables[0];
        }

        #endregion  BasicMethod
    }
}
