using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace WireLessAlarmService
{
    /// <summary>
    /// 过滤地址：过滤的遥控地址（tbBlackAddress）
    /// </summary>
    public partial class frmQueryBlackAddress : Office2007Form
    {
        #region 定义
        BLL bll;
        #endregion

        #region 构造函数
        public frmQueryBlackAddress()
        {
            InitializeComponent();
            bll = new BLL();
        }
        #endregion

        #region 界面加载
        /// <summary>
        /// 加载ListView表头
        /// </summary>
        private void frmQueryBlackAddress_Load(object sender, EventArgs e)
        {
            lsvBlackAddress.Columns.Add("编号", 80, HorizontalAlignment.Center);
            lsvBlackAddress.Columns.Add("遥控地址", 200, HorizontalAlignment.Center);
            lsvBlackAddress.Columns.Add("备注", 300, HorizontalAlignment.Center);
        }
        #endregion

        #region 查询过滤地址
        /// <summary>
        /// 查询过滤地址
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            lsvBlackAddress.Items.Clear();
            DataTable dataTable = bll.GetDataSet(Program.ConnType, "SELECT * FROM tbBlackAddress ORDER BY intCode").Tables[0];
            foreach (DataRow row in dataTable.Rows)
            {
                lsvBlackAddress.Items.Add(new ListViewItem(new string[] { row["intCode"].ToString(), row["strAddress"].ToString(), row["strRemark"].ToString() }));
            }
        }
        #endregion
    }
}
