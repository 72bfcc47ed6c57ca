/*
 * Business layer over receiving-unit records that forwards storage calls to one data-access object
 * and adds two pieces of logic of its own. AutoCreateSn reads the last stored code from that
 * object and returns the next one as a number padded to at least four digits. GetModelList maps
 * each row of a filtered data set to a model, copying every column as text.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ValdaDex.Model;
using ValdaDex.AccessDal;
namespace ValdaDex.Bll
{
    /// <summary>
    /// 业务逻辑类ReceiveUnit 的摘要说明。
    /// </summary>
    public class ReceiveUnit
    {
        /// <summary>
        /// Created with the instance, and every method in the class delegates to it.
        /// </summary>
        private readonly ValdaDex.AccessDal.ReceiveUnit dal=new ValdaDex.AccessDal.ReceiveUnit();
        public ReceiveUnit()
        { }
        #region  BasicMethod
        /// <summary>
        /// 获得最大值
        /// </summary>
        /// <returns></returns>
        public int GetMaxId()
        {
            return dal.GetMaxId();
        }
        /// <summary>
        /// 自动生成收货单位编码
        /// </summary>
        /// <returns></returns>
        public string AutoCreateSn()
        {
            string strLastSn = dal.GetLastSn();
            long iIndex = 0;
            // A null or empty last code means nothing is stored yet, so numbering starts at
            // "0001".
            if (string.IsNullOrEmpty(strLastSn))
            {
                iIndex++;
                return iIndex.ToString("0000");
            }
            else
            {
                // The whole last code is parsed as a number and incremented, so "0041" gives
                // "0042". The "0000" format sets only a minimum width, so 9999 is followed by
                // "10000". Non-digit text makes Convert.ToInt64 throw FormatException.
                iIndex = Convert.ToInt64(strLastSn) + 1;
                return iIndex.ToString("0000");
            }
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string ReceiveUnitID)
        {
            return dal.Exists(ReceiveUnitID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(ValdaDex.Model.ReceiveUnit model)
        {
            return dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(ValdaDex.Model.ReceiveUnit model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(string ReceiveUnitID)
        {

            // Whatever the data layer returns from the delete is dropped, so callers get no count
            // or status back.
            dal.Delete(ReceiveUnitID);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ValdaDex.Model.ReceiveUnit GetModel(string ReceiveUnitID)
        {

            return dal.GetModel(ReceiveUnitID);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }
        /// <summary>
        /// 获得对象实体列表
        /// </summary>
        public List<ValdaDex.Model.ReceiveUnit> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            List<ValdaDex.Model.ReceiveUnit> lst = new List<ValdaDex.Model.ReceiveUnit>();
            // Every field here is a string, so each column is copied with ToString and nothing is
            // parsed; a null cell becomes an empty string. A missing column makes the row indexer
            // throw.
            int rowsCount = ds.Tables[0].Rows.Count;
            if (rowsCount > 0)
            {
                for (int i = 0; i < rowsCount; i++)
                {
                    ValdaDex.Model.ReceiveUnit model = new ValdaDex.Model.ReceiveUnit();
                    model.ReceiveUnitID = ds.Tables[0].Rows[i]["ReceiveUnitID"].ToString();
                    model.ReceiveUnitName = ds.Tables[0].Rows[i]["ReceiveUnitName"].ToString();
                    model.ReceiveUnitCode = ds.Tables[0].Rows[i]["ReceiveUnitCode"].ToString();
                    model.Str1 = ds.Tables[0].Rows[i]["Str1"].ToString();
                    model.Str2 = ds.Tables[0].Rows[i]["Str2"].ToString();
                    model.Str3 = ds.Tables[0].Rows[i]["Str3"].ToString();
                    model.Str4 = ds.Tables[0].Rows[i]["Str4"].ToString();
                    model.Str5 = ds.Tables[0].Rows[i]["Str5"].ToString();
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
            // Passes an empty condition to GetList to request the unfiltered list.
            return GetList("");
        }
        #endregion  BasicMethod
    }
}
