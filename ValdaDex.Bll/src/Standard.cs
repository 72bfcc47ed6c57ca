/*
 * Business layer over weighing records. It forwards storage calls to one data-access object,
 * guards lookups and deletes against empty keys, and builds query conditions and serial numbers
 * itself. AutoCreateSn combines today's date with a per-day counter taken from the last stored
 * serial number; it only computes the number and stores nothing. GetOneWet and GetTodaylst build
 * condition strings for GetList, and GetModelList turns rows into models, parsing numeric columns
 * and copying time columns as text.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using ValdaDex.Model;
using ValdaDex.AccessDal;
namespace ValdaDex.Bll
{
    /// <summary>
    /// 业务逻辑类Standard 的摘要说明。
    /// </summary>
    public class Standard
    {
        private readonly ValdaDex.AccessDal.Standard dal=new ValdaDex.AccessDal.Standard();
        public Standard()
        { }
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string SerialNumber)
        {
            return dal.Exists(SerialNumber);
        }

        /// <summary>
        /// 自动生成称重编号
        /// </summary>
        /// <returns></returns>
        public string AutoCreateSn()
        {
            string strCurDate;
            string strCreateSn = "";
            string strLastSn = dal.GetLastSerialNumber();
            long iIndex = 0;
            // The prefix is the local date as eight digits in year, month and day order. It is
            // taken once, so every branch below uses the same day.
            strCurDate = DateTime.Now.ToString("yyyyMMdd");
            // With no stored serial number, numbering begins with today's date followed by "001".
            if (string.IsNullOrEmpty(strLastSn))
            {
                iIndex++;
                strCreateSn = strCurDate + iIndex.ToString("000");
            }
            else
            {
                // The first eight characters of the last number hold its date. Comparing them with
                // today's prefix decides whether to continue that day's counter or restart it.
                // Substring throws ArgumentOutOfRangeException if the stored number has fewer than
                // eight characters. strNowDate is simply the whole prefix.
                string strLastDate =strLastSn.Substring(0, 8);
                string strNowDate = strCurDate.Substring(0, 8);
                if (strLastDate == strNowDate)
                {
                    // On the same day the counter is all the digits after the date plus one, so
                    // "...007" becomes "...008". After 999 the "000" format widens to four digits,
                    // and the data layer returns the longest number of the day as the last one.
                    iIndex = Convert.ToInt64(strLastSn.Substring(8))+1;
                    strCreateSn = strCurDate + iIndex.ToString("000");
                }
                else
                {
                    // The last number belongs to an earlier day, so the counter resets and today's
                    // first weighing gets the suffix "001".
                    iIndex++;
                    strCreateSn = strCurDate + iIndex.ToString("000");
                }
            }
            return strCreateSn;
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(ValdaDex.Model.Standard model)
        {
            return dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(ValdaDex.Model.Standard model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(string SerialNumber)
        {
            // A null or empty serial number returns 0 without calling the data layer.
            if(string.IsNullOrEmpty(SerialNumber))return 0;
			return dal.Delete(SerialNumber);
        }
              

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ValdaDex.Model.Standard GetStandardFromSerialNumber(string SerialNumber)
        {
            // A null or empty serial number returns null before any query runs.
            if(string.IsNullOrEmpty(SerialNumber)) return null;
            return dal.GetStandardFromSerialNumber(SerialNumber);
        }
        /// <summary>
        /// 依据车牌号取得信息
        /// </summary>
        /// <param name="strCarNo"></param>
        /// <returns></returns>
        public ValdaDex.Model.Standard GetStandardFromCarNo(string strCarNo)
        {
            // A null or empty car number returns null before any query runs.
            if(string.IsNullOrEmpty(strCarNo)) return null;
            return dal.GetStandardFromCarNo(strCarNo);
        }
        /// <summary>
        /// 依据称重编号和IC卡号取得信息
        /// </summary>
        public ValdaDex.Model.Standard GetModelFromIC(string strSerialNumber,string strIcNumber)
        {
            // Both the serial number and the IC card number are required. If either is null or
            // empty, the result is null and no query runs.
            if(string.IsNullOrEmpty(strSerialNumber) ||string.IsNullOrEmpty(strIcNumber))return null;
            return dal.GetModelFromIC(strSerialNumber,strIcNumber);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }
        /// <summary>
        /// 获得数据列表，条件中的值以参数传入（? 依次对应）
        /// </summary>
        public DataSet GetList(string strWhere, params OleDbParameter[] cmdParms)
        {
            return dal.GetList(strWhere, cmdParms);
        }
        /// <summary>
        /// 取出未滞重称重单
        /// </summary>
        /// <returns></returns>
        public DataSet GetOneWet()
        {
            // Selects only rows whose IsCancel column holds the text '1', passing this to the data
            // layer as a literal condition string.
            string strWhere = " IsCancel='1'";
            return dal.GetList(strWhere);
        }
        /// <summary>
        /// 获得对象实体列表
        /// </summary>
        public List<ValdaDex.Model.Standard> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            List<ValdaDex.Model.Standard> lst = new List<ValdaDex.Model.Standard>();
            // Columns are read by name, so the data set must contain every column used below. Time
            // columns and EdTime are kept as the stored text. Weights, deductions, prices and
            // PrintNumber are parsed only when their text is non-empty, otherwise the model
            // default stays, and parsing uses the current culture.
            int rowsCount = ds.Tables[0].Rows.Count;
            if (rowsCount > 0)
            {
                for (int i = 0; i < rowsCount; i++)
                {
                    ValdaDex.Model.Standard model = new ValdaDex.Model.Standard();
                    model.SerialNumber = ds.Tables[0].Rows[i]["SerialNumber"].ToString();
                    model.CarNo = ds.Tables[0].Rows[i]["CarNo"].ToString();
                    model.FirstTime = ds.Tables[0].Rows[i]["FirstTime"].ToString();
                    model.SecondTime = ds.Tables[0].Rows[i]["SecondTime"].ToString();
                    model.NetTime = ds.Tables[0].Rows[i]["NetTime"].ToString();
                    if (ds.Tables[0].Rows[i]["FirstWeight"].ToString() != "")
                    {
                        model.FirstWeight = decimal.Parse(ds.Tables[0].Rows[i]["FirstWeight"].ToString());
                    }
                    if (ds.Tables[0].Rows[i]["SecondWeight"].ToString() != "")
                    {
                        model.SecondWeight = decimal.Parse(ds.Tables[0].Rows[i]["SecondWeight"].ToString());
                    }
                    if (ds.Tables[0].Rows[i]["Net"].ToString() != "")
                    {
                        model.Net = decimal.Parse(ds.Tables[0].Rows[i]["Net"].ToString());
                    }
                    model.MeasureUnit = ds.Tables[0].Rows[i]["MeasureUnit"].ToString();
                    model.GoodName = ds.Tables[0].Rows[i]["GoodName"].ToString();
                    model.GoodOrder = ds.Tables[0].Rows[i]["GoodOrder"].ToString();
                    model.SupplyUnit = ds.Tables[0].Rows[i]["SupplyUnit"].ToString();
                    model.ReceiveUnit = ds.Tables[0].Rows[i]["ReceiveUnit"].ToString();
                    model.Transport = ds.Tables[0].Rows[i]["Transport"].ToString();
                    model.Driver = ds.Tables[0].Rows[i]["Driver"].ToString();
                    model.OpManFirst = ds.Tables[0].Rows[i]["OpManFirst"].ToString();
                    model.OpManSecond = ds.Tables[0].Rows[i]["OpManSecond"].ToString();
                    model.OpMan = ds.Tables[0].Rows[i]["OpMan"].ToString();
                    model.Memo = ds.Tables[0].Rows[i]["Memo"].ToString();
                    model.EdMan = ds.Tables[0].Rows[i]["EdMan"].ToString();
                    model.EdTime = ds.Tables[0].Rows[i]["EdTime"].ToString();
                    model.IsCancel = ds.Tables[0].Rows[i]["IsCancel"].ToString();
                    if (ds.Tables[0].Rows[i]["PrintNumber"].ToString() != "")
                    {
                        model.PrintNumber = int.Parse(ds.Tables[0].Rows[i]["PrintNumber"].ToString());
                    }
                    if (ds.Tables[0].Rows[i]["Deduct"].ToString() != "")
                    {
                        model.Deduct = decimal.Parse(ds.Tables[0].Rows[i]["Deduct"].ToString());
                    }
                    if (ds.Tables[0].Rows[i]["DecBag"].ToString() != "")
                    {
                        model.DecBag = decimal.Parse(ds.Tables[0].Rows[i]["DecBag"].ToString());
                    }
                    if (ds.Tables[0].Rows[i]["DecWater"].ToString() != "")
                    {
                        model.DecWater = decimal.Parse(ds.Tables[0].Rows[i]["DecWater"].ToString());
                    }
                    if (ds.Tables[0].Rows[i]["Fact"].ToString() != "")
                    {
                        model.Fact = decimal.Parse(ds.Tables[0].Rows[i]["Fact"].ToString());
                    }
                    if (ds.Tables[0].Rows[i]["Price"].ToString() != "")
                    {
                        model.Price = decimal.Parse(ds.Tables[0].Rows[i]["Price"].ToString());
                    }
                    if (ds.Tables[0].Rows[i]["SumPrice"].ToString() != "")
                    {
                        model.SumPrice = decimal.Parse(ds.Tables[0].Rows[i]["SumPrice"].ToString());
                    }
                    model.WeightRoomFirst = ds.Tables[0].Rows[i]["WeightRoomFirst"].ToString();
                    model.WeightRoomSecond = ds.Tables[0].Rows[i]["WeightRoomSecond"].ToString();
                    model.WeightRoomNet = ds.Tables[0].Rows[i]["WeightRoomNet"].ToString();
                    model.WeightType = ds.Tables[0].Rows[i]["WeightType"].ToString();
                    // DataRow lookup by column name falls back to a case-insensitive match, so the
                    // lowercase "str3" still finds a column spelled Str3.
                    model.Str3 = ds.Tables[0].Rows[i]["str3"].ToString();
                    lst.Add(model);
                }
            }
            return lst;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // Passes an empty condition to the filtered GetList to request every record.
            return GetList("");
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetTodaylst()
        {
            // Builds a NetTime range from midnight today to midnight tomorrow, with both ends
            // written as quoted "yyyy-MM-dd HH:mm:ss" text from the local clock. BETWEEN includes
            // both ends, so a NetTime stamped exactly at the next midnight also matches.
            string strWhere = " NetTime between" + "'" + DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss") + "'" + "and" + "'" + DateTime.Today.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss") + "' ";
            return GetList(strWhere);
        }
        #endregion  BasicMethod
    }
}
