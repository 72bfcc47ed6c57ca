/*
 * Builds the summary report's dataset: a single table "Standard" whose columns copy each
 * Model.Standard property's name and type.
 */
using System.Data;
using System.Reflection;

namespace ValdaDex
{
    /// <summary>
    /// 汇总报表数据集：一张表 Standard，列即称重记录实体（Model.Standard）的各字段
    /// </summary>
    public class CYDZDataSet : DataSet
    {
        public CYDZDataSet()
        {
            this.DataSetName = "CYDZDataSet";
            DataTable dt = this.Tables.Add("Standard");
            foreach (PropertyInfo p in typeof(Model.Standard).GetProperties())
            {
                // DataColumn rejects Nullable<T> types, so such a property would throw here.
                dt.Columns.Add(p.Name, p.PropertyType);
            }
        }
    }
}
