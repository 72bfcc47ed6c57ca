using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace WireLessAlarmService
{
    /// <summary>
    /// 列表查询：点【查询】把一张表的记录列出（磅房信息、短信查询、短信用户、过滤地址共用）
    /// </summary>
    public partial class frmQueryTable : Office2007Form
    {
        #region 定义
        BLL bll;
        string strSql;
        string[] strHeaders;
        int[] intWidths;
        string[] strFields;
        #endregion

        #region 构造函数
        /// <summary>
        /// strHeaders、intWidths、strFields 一一对应：列标题、列宽、取值的字段
        /// </summary>
        protected frmQueryTable(string strTitle, string strSql, string[] strHeaders, int[] intWidths, string[] strFields)
        {
            InitializeComponent();
            bll = new BLL();
            this.Text = strTitle;
            this.strSql = strSql;
            this.strHeaders = strHeaders;
            this.intWidths = intWidths;
            this.strFields = strFields;
        }
        #endregion

        #region 界面加载
        /// <summary>
        /// 加载ListView表头
        /// </summary>
        private void frmQueryTable_Load(object sender, EventArgs e)
        {
            // intWidths must have at least as many entries as strHeaders, or indexing throws.
            for (int i = 0; i < strHeaders.Length; i++)
            {
                lsvTable.Columns.Add(strHeaders[i], intWidths[i], HorizontalAlignment.Center);
            }
        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Cleared first, so each query replaces the list instead of appending to it.
            lsvTable.Items.Clear();
            // Always runs with the configured Program.ConnType.
            DataTable dataTable = bll.GetDataSet(Program.ConnType, strSql).Tables[0];
            foreach (DataRow row in dataTable.Rows)
            {
                // Every name in strFields must be a column of the result, or row[f] throws. DBNull
                // shows as empty text.
                lsvTable.Items.Add(new ListViewItem(Array.ConvertAll(strFields, f => row[f].ToString())));
            }
        }
        #endregion
    }
}
