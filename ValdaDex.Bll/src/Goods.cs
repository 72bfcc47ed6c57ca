/*
 * Material records pass through this class to one Access data object created with it. Besides
 * forwarding, it issues four-digit serials from the last stored one and maps list rows whose
 * columns carry Chinese names into Goods models. It also builds a fixed ID-and-name query for
 * binding, and turns a mnemonic code fragment into a LIKE filter passed to GetList.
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
	/// Goods
	/// </summary>
	public class Goods
	{
		private readonly ValdaDex.AccessDal.Goods dal=new ValdaDex.AccessDal.Goods();
		public Goods()
		{}
		#region  BasicMethod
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
                // Serials are padded to four digits. An empty store gives "0001", a last serial
                // "0007" gives "0008", and 9999 rolls on to "10000", because the pad sets a
                // minimum width only.
                lng = System.Convert.ToInt64(sn) + 1;
                return lng.ToString("0000");
            }
        }

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            return dal.GetMaxId();
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string GoodId)
        {
            return dal.Exists(GoodId);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(ValdaDex.Model.Goods model)
        {
            return dal.Add(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(ValdaDex.Model.Goods model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(string GoodId)
        {

            dal.Delete(GoodId);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ValdaDex.Model.Goods GetModel(string GoodId)
        {

            return dal.GetModel(GoodId);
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
        /// 获得数据列表
        /// </summary>
        public List<ValdaDex.Model.Goods> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            List<ValdaDex.Model.Goods> modelList = new List<ValdaDex.Model.Goods>();
            int rowsCount = ds.Tables[0].Rows.Count;
            if (rowsCount > 0)
            {
                ValdaDex.Model.Goods model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new ValdaDex.Model.Goods();
                    // An empty material number is not copied, so GoodId keeps the model's default;
                    // the other text columns are copied even when empty.
                    if (ds.Tables[0].Rows[n]["物料编号"].ToString() != "")
                    {
                        model.GoodId = ds.Tables[0].Rows[n]["物料编号"].ToString();
                    }
                    model.GoodName  = ds.Tables[0].Rows[n]["物料名称"].ToString();
                    model.GoodsCode  = ds.Tables[0].Rows[n]["助记符"].ToString();
                    model.GoodOrder  = ds.Tables[0].Rows[n]["物料型号"].ToString();
                    // Blank price or update-time cells are skipped instead of parsed, including
                    // DBNull, which ToString turns into an empty string. A row with no price
                    // therefore keeps the model's default Price.
                    if (ds.Tables[0].Rows[n]["单价"].ToString() != "")
                    {
                        model.Price = decimal.Parse(ds.Tables[0].Rows[n]["单价"].ToString());
                    }
                    if (ds.Tables[0].Rows[n]["UpDateTime"].ToString() != "")
                    {
                        model.UpDateTime = DateTime.Parse(ds.Tables[0].Rows[n]["UpDateTime"].ToString());
                    }
                    model.Str1  = ds.Tables[0].Rows[n]["Str1"].ToString();
                    model.Str2  = ds.Tables[0].Rows[n]["Str2"].ToString();
                    model.Str3  = ds.Tables[0].Rows[n]["Str3"].ToString();
                    modelList.Add(model);
                }
            }
            return modelList;
        }

        /// <summary>
        /// 绑定物料信息
        /// </summary>
        public DataTable BindCmbList()
        {
            // The query text is fixed, so the result has just the GoodId and GoodName columns from
            // the Goods table.
            string sql = "select GoodId,GoodName from Goods";
            return dal.GetGoodListBysql(sql);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			return GetList("");
		}

        /// <summary>
        /// 查询物料
        /// </summary>
        /// <param name="strGoodCode"></param>
        public DataSet GetLstFromCode(string strGoodCode)
        {
            // Null or empty input returns null, not an empty DataSet, so callers must test for
            // null before reading Tables.
            if (string.IsNullOrEmpty(strGoodCode)) { return null; }
            // Each single quote is doubled so it stays part of the literal, and the % on both
            // sides matches the code anywhere. The input ab'c becomes GoodsCode like '%ab''c%'.
            string strwhere = "GoodsCode like '%" + strGoodCode.Replace("'", "''") + "%'";
            return GetList(strwhere);
        }
		#endregion  BasicMethod
	}
}
