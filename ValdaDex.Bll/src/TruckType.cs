/*
 * Vehicle-type records pass through this class to one Access data object it owns. GettruckTypeName
 * loads all rows through GetAllList and collects one name column into a string list. GetModelList
 * and DataTableToList build TruckType models with parsed weight limits and times. Other members
 * forward to the data layer, apart from four-digit serials built from the last stored one.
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
    /// CarBase
    /// </summary>
    public class TruckType
    {
        private readonly ValdaDex.AccessDal.TruckType dal = new ValdaDex.AccessDal.TruckType();
        public TruckType()
        { }
        #region  BasicMethod

        /// <summary>
        /// 获取车型下拉框
        /// </summary>
        public List<string> GettruckTypeName()
        {
            List<string> list = new List<string>();
            // The full list comes from GetAllList, which filters with an empty string; only its
            // first table is read.
            DataTable dt = GetAllList().Tables[0];
            if (dt.DefaultView.Count > 0)
            {
                // The loop bound is the DefaultView count, but rows are read from dt.Rows by the
                // same index, so names come out in the table's own row order.
                for (int i = 0; i < dt.DefaultView.Count; i++)
                {
                    // Each name is read by column name as text; a DBNull cell adds an empty string
                    // to the list.
                    list.Add(dt.Rows[i]["车型名称"].ToString());
                }
            }
            return list;
        }
        /// <summary>
        /// 创建流水号
        /// </summary>
        public string AutoCreateSn()
        {
            string sn = dal.GetLastSn();
            long lng = 0;
            if (string.IsNullOrEmpty(sn))
            {
                lng++;
                return lng.ToString("0000");
            }

            else
            {
                // A stored "0104" gives "0105", and an empty store gives "0001". A value above
                // 9999 keeps all its digits, since the pad only sets a minimum width.
                lng = System.Convert.ToInt64(sn) + 1;
                return lng.ToString("0000");
            }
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
        public int Add(ValdaDex.Model.TruckType model)
        {
            return dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(ValdaDex.Model.TruckType model)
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
        public ValdaDex.Model.TruckType GetModel(string strCode)
        {

            return dal.GetModel(strCode);
        }

        /// <summary>
        /// 根据车型名得到一个对象实体
        /// </summary>
        /// <param name="strName"></param>
        public ValdaDex.Model.TruckType GetModelFromTypeName(string strName)
        {
            // Looks up by type name rather than by strCode, the key that Exists, Delete and
            // GetModel take.
            return dal.GetModelFromTypeName(strName);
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
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            return dal.GetList(Top, strWhere, filedOrder);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<ValdaDex.Model.TruckType> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Only the first table is mapped, by the same DataTableToList that accepts any table
            // carrying these column names.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<ValdaDex.Model.TruckType> DataTableToList(DataTable dt)
        {
            List<ValdaDex.Model.TruckType> modelList = new List<ValdaDex.Model.TruckType>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ValdaDex.Model.TruckType model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new ValdaDex.Model.TruckType();
                    model.strCode = dt.Rows[n]["strCode"].ToString();
                    model.strName = dt.Rows[n]["strName"].ToString();
                    // Maximum and minimum weight are parsed separately, so a row may have one
                    // limit and not the other. A blank or DBNull cell leaves that limit at the
                    // model default, and decimal.Parse follows the current culture.
                    if (dt.Rows[n]["decMaxWet"].ToString() != "")
                    {
                        model.decMaxWet = decimal.Parse(dt.Rows[n]["decMaxWet"].ToString());
                    }
                    if (dt.Rows[n]["decMinWet"].ToString() != "")
                    {
                        model.decMinWet = decimal.Parse(dt.Rows[n]["decMinWet"].ToString());
                    }
                    // A blank registration time is skipped likewise. Text that is not a date makes
                    // DateTime.Parse throw and aborts the whole list.
                    if (dt.Rows[n]["datRegTime"].ToString() != "")
                    {
                        model.datRegTime = DateTime.Parse(dt.Rows[n]["datRegTime"].ToString());
                    }
                    model.strUserName = dt.Rows[n]["strUserName"].ToString();
                    model.strRemark = dt.Rows[n]["strRemark"].ToString();
                    modelList.Add(model);
                }
            }
            return modelList;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            return GetList("");
        }

        #endregion  BasicMethod
    }
}
