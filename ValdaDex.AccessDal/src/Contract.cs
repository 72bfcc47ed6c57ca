/*
 * Inserts, updates, deletes and looks up rows of the tbContract table, keyed by strCode. Each
 * method builds its SQL text and an OleDbParameter array and hands them to DbHelperOleDb, and no
 * state is kept between calls. GetModel and GetDesc copy the first result row onto a new Contract
 * model field by field, leave a null column at the model's default, and return null when the query
 * finds nothing. Update rewrites every non-key column, while UpdateRemain replaces only the two
 * running totals. GetList returns a DataSet with display headings for a where clause that the
 * caller builds.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using ValdaDex.IDAL;
using ValdaDex.DBUtility;
using ValdaDex.Model;
namespace ValdaDex.AccessDal
{
    /// <summary>
    /// 数据访问类:Contract
    /// </summary>
    public class Contract:IContract
    {
        public Contract()
        { }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string strCode)
        {
            // Counts the rows whose strCode matches, and the helper reduces that count to a
            // boolean.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from tbContract");
            strSql.Append(" where strCode=@strCode ");
            // Parameters bind by position, so this single-entry array only has to line up with the
            // one placeholder.
            OleDbParameter[] parameters = {
					new OleDbParameter("@strCode", OleDbType.VarChar,50)			};
            parameters[0].Value = strCode;

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(ValdaDex.Model.Contract model)
        {
            // The insert has no column list, so the sixteen values fill tbContract's columns in
            // the table's own column order. The placeholder list must therefore match the table's
            // column count and order exactly, and any change to the table's columns changes where
            // these values land.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into tbContract ");
            strSql.Append(" values (");
            strSql.Append("@strCode,@strType,@strName,@strGuestCode,@GoodId,@decPrice,@datSTime,@datETime,@decPreNum,@decRemain,@decPreMoney,@decRemainMoney,@strContractState,@strUserName,@datRegTime,@strRemark)");
            OleDbParameter[] parameters = {
					new OleDbParameter("@strCode", OleDbType.VarChar,30),
					new OleDbParameter("@strType", OleDbType.VarChar,10),
					new OleDbParameter("@strName", OleDbType.VarChar,50),
					new OleDbParameter("@strGuestCode", OleDbType.VarChar,12),
					new OleDbParameter("@GoodId", OleDbType.VarChar,4),
					new OleDbParameter("@decPrice", OleDbType.Decimal,9),
					new OleDbParameter("@datSTime", OleDbType.Date),
					new OleDbParameter("@datETime", OleDbType.Date),
					new OleDbParameter("@decPreNum", OleDbType.Decimal,9),
					new OleDbParameter("@decRemain", OleDbType.Decimal,9),
					new OleDbParameter("@decPreMoney", OleDbType.Decimal,9),
					new OleDbParameter("@decRemainMoney", OleDbType.Decimal,9),
					new OleDbParameter("@strContractState", OleDbType.VarChar,2),
					new OleDbParameter("@strUserName", OleDbType.VarChar,10),
					new OleDbParameter("@datRegTime", OleDbType.Date),
					new OleDbParameter("@strRemark", OleDbType.VarChar,200)};
            // This assignment order mirrors both the placeholder order and the array order:
            // strCode first, strRemark last.
            parameters[0].Value = model.strCode;
            parameters[1].Value = model.strType;
            parameters[2].Value = model.strName;
            parameters[3].Value = model.strGuestCode;
            parameters[4].Value = model.GoodId;
            parameters[5].Value = model.decPrice;
            parameters[6].Value = model.datSTime;
            parameters[7].Value = model.datETime;
            // The remaining totals are written exactly as the model holds them. Nothing here
            // derives decRemain or decRemainMoney from decPreNum or decPreMoney.
            parameters[8].Value = model.decPreNum;
            parameters[9].Value = model.decRemain;
            parameters[10].Value = model.decPreMoney;
            parameters[11].Value = model.decRemainMoney;
            parameters[12].Value = model.strContractState;
            parameters[13].Value = model.strUserName;
            parameters[14].Value = model.datRegTime;
            parameters[15].Value = model.strRemark;

            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(ValdaDex.Model.Contract model)
        {
            // All fifteen non-key columns are overwritten from the model, so callers must load the
            // full record first, for example with GetModel, or the fields they leave unset are
            // written as well.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update tbContract set  ");
            strSql.Append("strType=@strType,");
            strSql.Append("strName=@strName,");
            strSql.Append("strGuestCode=@strGuestCode,");
            strSql.Append("GoodId=@GoodId,");
            strSql.Append("decPrice=@decPrice,");
            // The square brackets only quote the date column names in Access SQL and refer to the
            // same columns as the bare names used by Add and the selects.
            strSql.Append("[datSTime]=@datSTime,");
            strSql.Append("[datETime]=@datETime,");
            strSql.Append("decPreNum=@decPreNum,");
            strSql.Append("decRemain=@decRemain,");
            strSql.Append("decPreMoney=@decPreMoney,");
            strSql.Append("decRemainMoney=@decRemainMoney,");
            strSql.Append("strContractState=@strContractState,");
            strSql.Append("strUserName=@strUserName,");
            strSql.Append("[datRegTime]=@datRegTime,");
            strSql.Append("strRemark=@strRemark");
            strSql.Append(" where strCode=@strCode ");
            // strCode is the last array entry because the where clause follows the set list.
            // Positional binding would otherwise put the key into strType.
            OleDbParameter[] parameters = {
					new OleDbParameter("@strType", OleDbType.VarChar,10),
					new OleDbParameter("@strName", OleDbType.VarChar,50),
					new OleDbParameter("@strGuestCode", OleDbType.VarChar,12),
					new OleDbParameter("@GoodId", OleDbType.VarChar,4),
					new OleDbParameter("@decPrice", OleDbType.Decimal,9),
					new OleDbParameter("@datSTime", OleDbType.Date),
					new OleDbParameter("@datETime", OleDbType.Date),
					new OleDbParameter("@decPreNum", OleDbType.Decimal,9),
					new OleDbParameter("@decRemain", OleDbType.Decimal,9),
					new OleDbParameter("@decPreMoney", OleDbType.Decimal,9),
					new OleDbParameter("@decRemainMoney", OleDbType.Decimal,9),
					new OleDbParameter("@strContractState", OleDbType.VarChar,2),
					new OleDbParameter("@strUserName", OleDbType.VarChar,10),
					new OleDbParameter("@datRegTime", OleDbType.Date),
					new OleDbParameter("@strRemark", OleDbType.VarChar,200),
					new OleDbParameter("@strCode", OleDbType.VarChar,30)};
            parameters[0].Value = model.strType;
            parameters[1].Value = model.strName;
            parameters[2].Value = model.strGuestCode;
            parameters[3].Value = model.GoodId;
            parameters[4].Value = model.decPrice;
            parameters[5].Value = model.datSTime;
            parameters[6].Value = model.datETime;
            parameters[7].Value = model.decPreNum;
            parameters[8].Value = model.decRemain;
            parameters[9].Value = model.decPreMoney;
            parameters[10].Value = model.decRemainMoney;
            parameters[11].Value = model.strContractState;
            parameters[12].Value = model.strUserName;
            parameters[13].Value = model.datRegTime;
            parameters[14].Value = model.strRemark;
            parameters[15].Value = model.strCode;

            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Replaces the two running totals with the values passed instead of adding to them, so the
        /// caller computes the new totals. For example, if decRemain is stored as 30 and the caller
        /// passes 42.5, the column becomes 42.5, not 72.5.
        /// </summary>
        public int UpdateRemain(string strCode,decimal decRemain,decimal decRemainMoney)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" update tbContract set decRemain=@decRemain,decRemainMoney=@decRemainMoney ");
            strSql.Append(" where strCode=@strCode");
            // The array order is decRemain, decRemainMoney, strCode, which matches the order of
            // the three placeholders in the SQL above.
            OleDbParameter[] parameters = {													
                    new OleDbParameter("@decRemain", OleDbType.Decimal,9),
                    new OleDbParameter("@decRemainMoney", OleDbType.Decimal,9),
					new OleDbParameter("@strCode", OleDbType.VarChar,30)};
            parameters[0].Value = decRemain;
            parameters[1].Value = decRemainMoney;
            parameters[2].Value = strCode;

            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(string strCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from tbContract ");
            // The placeholder is named @strCodeId. With one positional parameter that name does
            // not affect binding, and the delete removes every row whose strCode matches.
            strSql.Append(" where strCode=@strCodeId ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@strCodeId", OleDbType.VarChar,50)			};
            parameters[0].Value = strCode;

            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ValdaDex.Model.Contract GetModel(string strCode)
        {

            // Top 1 with a where on strCode fetches the matching contract, and the model is filled
            // only when a row comes back.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1 strCode,strType,strName,strGuestCode,GoodId,decPrice,datSTime,datETime,decPreNum,decRemain,decPreMoney,decRemainMoney,strContractState,strUserName,datRegTime,strRemark from tbContract ");
            strSql.Append(" where strCode=@strCode ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@strCode", OleDbType.VarChar,50)			};
            parameters[0].Value = strCode;

            // The model is created up front but is returned only when the query yields a row.
            // Otherwise the caller gets null.
            ValdaDex.Model.Contract model = new ValdaDex.Model.Contract();
            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                model.strCode = ds.Tables[0].Rows[0]["strCode"].ToString();
                model.strType = ds.Tables[0].Rows[0]["strType"].ToString();
                model.strName = ds.Tables[0].Rows[0]["strName"].ToString();
                model.strGuestCode = ds.Tables[0].Rows[0]["strGuestCode"].ToString();
                model.GoodId = ds.Tables[0].Rows[0]["GoodId"].ToString();
                // Each decimal and date column is parsed only when its text is non-empty. A DBNull
                // prints as an empty string, so a null column leaves the model's default in place.
                // Parsing uses the current culture, and a value that does not parse throws out of
                // the method.
                if (ds.Tables[0].Rows[0]["decPrice"].ToString() != "")
                {
                    model.decPrice = decimal.Parse(ds.Tables[0].Rows[0]["decPrice"].ToString());
                }
                if (ds.Tables[0].Rows[0]["datSTime"].ToString() != "")
                {
                    model.datSTime = DateTime.Parse(ds.Tables[0].Rows[0]["datSTime"].ToString());
                }
                if (ds.Tables[0].Rows[0]["datETime"].ToString() != "")
                {
                    model.datETime = DateTime.Parse(ds.Tables[0].Rows[0]["datETime"].ToString());
                }
                if (ds.Tables[0].Rows[0]["decPreNum"].ToString() != "")
                {
                    model.decPreNum = decimal.Parse(ds.Tables[0].Rows[0]["decPreNum"].ToString());
                }
                if (ds.Tables[0].Rows[0]["decRemain"].ToString() != "")
                {
                    model.decRemain = decimal.Parse(ds.Tables[0].Rows[0]["decRemain"].ToString());
                }
                if (ds.Tables[0].Rows[0]["decPreMoney"].ToString() != "")
                {
                    model.decPreMoney = decimal.Parse(ds.Tables[0].Rows[0]["decPreMoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["decRemainMoney"].ToString() != "")
                {
                    model.decRemainMoney = decimal.Parse(ds.Tables[0].Rows[0]["decRemainMoney"].ToString());
                }
                // Text columns are copied as they are, and a null one becomes an empty string.
                model.strContractState = ds.Tables[0].Rows[0]["strContractState"].ToString();
                model.strUserName = ds.Tables[0].Rows[0]["strUserName"].ToString();
                if (ds.Tables[0].Rows[0]["datRegTime"].ToString() != "")
                {
                    model.datRegTime = DateTime.Parse(ds.Tables[0].Rows[0]["datRegTime"].ToString());
                }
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
            // The aliases become the DataSet column headings shown to users, one for each of the
            // sixteen columns, in table order.
            strSql.Append("select strCode as 合同编号,strType as 合同类型,strName as 合同名称,strGuestCode as 客户编号,GoodId as 货物编号,decPrice as 货物单价,datSTime as 开始时间,datETime as 结束时间,decPreNum as 预购量,decRemain as 已购数量,decPreMoney as 预付款,decRemainMoney as 使用金额,strContractState as 合同状态,strUserName as 录入人,datRegTime as 录入时间,strRemark as 备注");
            strSql.Append(" from tbContract ");
            // strWhere is appended verbatim after " where " and must be valid Access SQL whose
            // placeholders match cmdParms by position. A blank or whitespace-only value returns
            // every contract, and null throws at Trim.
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
            // An empty parameter array means strWhere must carry no placeholders.
            return GetList(strWhere, new OleDbParameter[0]);
        }

        public DataSet GetAll()
        {
            return null;
        }

        /// <summary>
        /// This copies a row the same way as GetModel, but with no filter. Ordering strCode
        /// descending makes top 1 the last code in sort order. strCode is bound as VarChar, and
        /// text compares character by character, so a code "C9" would rank above "C10".
        /// </summary>
        public ValdaDex.Model.Contract GetDesc()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1 strCode,strType,strName,strGuestCode,GoodId,decPrice,datSTime,datETime,decPreNum,decRemain,decPreMoney,decRemainMoney,strContractState,strUserName,datRegTime,strRemark from tbContract ");
            strSql.Append("  order by strCode desc ");

            ValdaDex.Model.Contract model = new ValdaDex.Model.Contract();
            // This uses the parameterless Query overload because the SQL has no placeholders.
            DataSet ds = DbHelperOleDb.Query(strSql.ToString());

            // An empty tbContract leaves no row to read, so the method returns null rather than an
            // empty model.
            if (ds.Tables[0].Rows.Count > 0)
            {
                model.strCode = ds.Tables[0].Rows[0]["strCode"].ToString();
                model.strType = ds.Tables[0].Rows[0]["strType"].ToString();
                model.strName = ds.Tables[0].Rows[0]["strName"].ToString();
                model.strGuestCode = ds.Tables[0].Rows[0]["strGuestCode"].ToString();
                model.GoodId = ds.Tables[0].Rows[0]["GoodId"].ToString();
                if (ds.Tables[0].Rows[0]["decPrice"].ToString() != "")
                {
                    model.decPrice = decimal.Parse(ds.Tables[0].Rows[0]["decPrice"].ToString());
                }
                if (ds.Tables[0].Rows[0]["datSTime"].ToString() != "")
                {
                    model.datSTime = DateTime.Parse(ds.Tables[0].Rows[0]["datSTime"].ToString());
                }
                if (ds.Tables[0].Rows[0]["datETime"].ToString() != "")
                {
                    model.datETime = DateTime.Parse(ds.Tables[0].Rows[0]["datETime"].ToString());
                }
                if (ds.Tables[0].Rows[0]["decPreNum"].ToString() != "")
                {
                    model.decPreNum = decimal.Parse(ds.Tables[0].Rows[0]["decPreNum"].ToString());
                }
                if (ds.Tables[0].Rows[0]["decRemain"].ToString() != "")
                {
                    model.decRemain = decimal.Parse(ds.Tables[0].Rows[0]["decRemain"].ToString());
                }
                if (ds.Tables[0].Rows[0]["decPreMoney"].ToString() != "")
                {
                    model.decPreMoney = decimal.Parse(ds.Tables[0].Rows[0]["decPreMoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["decRemainMoney"].ToString() != "")
                {
                    model.decRemainMoney = decimal.Parse(ds.Tables[0].Rows[0]["decRemainMoney"].ToString());
                }
                model.strContractState = ds.Tables[0].Rows[0]["strContractState"].ToString();
                model.strUserName = ds.Tables[0].Rows[0]["strUserName"].ToString();
                if (ds.Tables[0].Rows[0]["datRegTime"].ToString() != "")
                {
                    model.datRegTime = DateTime.Parse(ds.Tables[0].Rows[0]["datRegTime"].ToString());
                }
                model.strRemark = ds.Tables[0].Rows[0]["strRemark"].ToString();
                return model;
            }
            else
            {
                return null;
            }
        }

    }
}
