/*
 * Business layer over contract records. Every method forwards to one data-access object created
 * with the instance, and a few add logic of their own. AutoCreateCode asks that object for the
 * last stored contract and derives the next code from its twelve-digit counter. GetContractCode
 * pulls every row through GetAllList and collects one column, and GetModelList turns a filtered
 * data set into model objects, parsing typed columns from text. Nothing is cached between calls,
 * so each result reflects the store at the moment of the call.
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
    /// 业务逻辑类Contract 的摘要说明。
    /// </summary>
    public class Contract
    {
        /// <summary>
        /// Created once per instance and never replaced. Every read and write in this class goes
        /// through it, so two Contract instances share no state beyond the store itself.
        /// </summary>
        private readonly ValdaDex.AccessDal.Contract dal=new ValdaDex.AccessDal.Contract();
        public Contract()
        { }
        #region  BasicMethod

        /// <summary>
        /// 自动生成编号
        /// </summary>
        /// <returns></returns>
        public string AutoCreateCode()
        {
            string strLstCode = string.Empty;
            string strAutoCreateCode = string.Empty;
            //取得前一个合同编号
            ValdaDex.Model.Contract modelContract;
            long iIndex = 0;
            // The next code depends entirely on the record GetDesc returns as the last one. The
            // counter is read from that record's strCode, not from a count of rows.
            modelContract = dal.GetDesc();
            // With no previous contract the counter starts at 1, giving "CY-000000000001".
            if(modelContract ==null)
            {
                iIndex++;
                strAutoCreateCode = "CY-" + iIndex.ToString("000000000000");
            }
            else
            {
                strLstCode = modelContract.strCode;
                // Skips the three-character prefix and reads the next twelve characters as the
                // counter, so "CY-000000000041" yields 41, which becomes 42 and is written back as
                // "CY-000000000042". Convert.ToInt64 throws FormatException if those characters
                // are not digits, and Substring throws if the stored code is shorter than fifteen
                // characters.
                string strIndex = strLstCode.Substring(3, 12);
                iIndex = Convert.ToInt64(strIndex);
                iIndex++;
                strAutoCreateCode = "CY-" + iIndex.ToString("000000000000");
            }
            return strAutoCreateCode;
        }

        /// <summary>
        /// 取得所有合同编号
        /// </summary>
        /// <returns></returns>
        public List<string> GetContractCode()
        {
            List<string> lstCode = new List<string>();
            // Loads every contract through GetAllList and takes the first table. An empty table
            // yields an empty list, never null.
            DataTable dt = GetAllList().Tables[0];
            int iCnt = dt.DefaultView.Count;
            if(iCnt!=0)
            { 
               // The loop bound comes from the default view, while rows are read from Rows
               // directly. With no filter or sort set on the view, both cover the same rows.
               for(int i =0; i < iCnt; i++)
               {
                   // Reads the column named 合同编号 from each row and converts it with ToString, so a
                   // null cell adds an empty string to the list.
                   lstCode.Add(dt.Rows[i]["合同编号"].ToString());
               }
            }           
            return lstCode;
        }
        /// <summary>
        /// 更新合同剩余吨数
        /// </summary>
        /// <param name="strCode"></param>
        /// <param name="decRemain"></param>
        /// <param name="decRemainMoney"></param>
        /// <returns></returns>
        public int UpdateRemain(string strCode, decimal decRemain,decimal decRemainMoney)
        {

            return dal.UpdateRemain(strCode, decRemain,decRemainMoney);
        }    
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string strCode)
        {
            return dal.Exists(strCode);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(ValdaDex.Model.Contract model)
        {
            return dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(ValdaDex.Model.Contract model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(string strCode)
        {
			return dal.Delete(strCode);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ValdaDex.Model.Contract GetModel(string strCode)
        {
			
			return dal.GetModel(strCode);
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
        /// 获得对象实体列表
        /// </summary>
        public List<ValdaDex.Model.Contract> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            List<ValdaDex.Model.Contract> lst=new List<ValdaDex.Model.Contract>();
            // Rows are read by column name, so the data set from GetList must carry every column
            // named below or the row indexer throws.
            int rowsCount = ds.Tables[0].Rows.Count;
            if (rowsCount > 0)
            {
                for (int i = 0; i < rowsCount; i++)
                {
                    ValdaDex.Model.Contract model = new ValdaDex.Model.Contract();
                    model.strCode = ds.Tables[0].Rows[i]["strCode"].ToString();
                    model.strType = ds.Tables[0].Rows[i]["strType"].ToString();
                    model.strName = ds.Tables[0].Rows[i]["strName"].ToString();
                    model.strGuestCode = ds.Tables[0].Rows[i]["strGuestCode"].ToString();
                    model.GoodId = ds.Tables[0].Rows[i]["GoodId"].ToString();
                    // A null cell turns into an empty string, so each typed field is parsed only
                    // when text is present and otherwise keeps the model's default. decimal.Parse
                    // and DateTime.Parse use the current culture and throw on text they cannot
                    // read.
                    if (ds.Tables[0].Rows[i]["decPrice"].ToString() != "")
                    {
                        model.decPrice = decimal.Parse(ds.Tables[0].Rows[i]["decPrice"].ToString());
                    }
                    if (ds.Tables[0].Rows[i]["datSTime"].ToString() != "")
                    {
                        model.datSTime = DateTime.Parse(ds.Tables[0].Rows[i]["datSTime"].ToString());
                    }
                    if (ds.Tables[0].Rows[i]["datETime"].ToString() != "")
                    {
                        model.datETime = DateTime.Parse(ds.Tables[0].Rows[i]["datETime"].ToString());
                    }
                    if (ds.Tables[0].Rows[i]["decPreNum"].ToString() != "")
                    {
                        model.decPreNum = decimal.Parse(ds.Tables[0].Rows[i]["decPreNum"].ToString());
                    }
                    if (ds.Tables[0].Rows[i]["decRemain"].ToString() != "")
                    {
                        model.decRemain = decimal.Parse(ds.Tables[0].Rows[i]["decRemain"].ToString());
                    }
                    if (ds.Tables[0].Rows[i]["decPreMoney"].ToString() != "")
                    {
                        model.decPreMoney = decimal.Parse(ds.Tables[0].Rows[i]["decPreMoney"].ToString());
                    }
                    if (ds.Tables[0].Rows[i]["decRemainMoney"].ToString() != "")
                    {
                        model.decRemainMoney = decimal.Parse(ds.Tables[0].Rows[i]["decRemainMoney"].ToString());
                    }
                    model.strContractState = ds.Tables[0].Rows[i]["strContractState"].ToString();
                    model.strUserName = ds.Tables[0].Rows[i]["strUserName"].ToString();
                    if (ds.Tables[0].Rows[i]["datRegTime"].ToString() != "")
                    {
                        model.datRegTime = DateTime.Parse(ds.Tables[0].Rows[i]["datRegTime"].ToString());
                    }
                    model.strRemark = ds.Tables[0].Rows[i]["strRemark"].ToString();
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
            // Passes an empty condition string to the filtered GetList. GetContractCode relies on
            // this to reach every contract.
            return GetList("");
        }

        /// <summary>
        /// 获得全部数据
        /// </summary>
        /// <returns></returns>

        public DataSet GetAll()
        {
            return dal.GetAll();
        }

        /// <summary>
        /// 取得最后一个编号
        /// </summary>
        /// <returns></returns>

        public ValdaDex.Model.Contract GetDesc()
        {
            // Returns the same record that AutoCreateCode uses to derive the next code, for
            // callers that need the last contract itself.
            return dal.GetDesc();
        }



        #endregion  BasicMethod
    }
}
