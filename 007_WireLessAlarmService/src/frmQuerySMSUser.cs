using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace WireLessAlarmService
{
    /// <summary>
    /// 短信用户：接收告警短信的用户（tbSMSUser）
    /// </summary>
    public partial class frmQuerySMSUser : Office2007Form
    {
        #region 定义
        BLL bll;
        #endregion

        #region 构造函数
        public frmQuerySMSUser()
        {
            InitializeComponent();
            bll = new BLL();
        }
        #endregion

        #region 界面加载
        /// <summary>
        /// 加载ListView表头
        /// </summary>
        private void frmQuerySMSUser_Load(object sender, EventArgs e)
        {
            lsvSMSUser.Columns.Add("编号", 80, HorizontalAlignment.Center);
            lsvSMSUser.Columns.Add("用户名", 150, HorizontalAlignment.Center);
            lsvSMSUser.Columns.Add("手机号码", 200, HorizontalAlignment.Center);
        }
        #endregion

        #region 查询短信用户
        /// <summary>
        /// 查询短信用户
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            lsvSMSUser.Items.Clear();
            DataTable dataTable = bll.GetDataSet(Program.ConnType, "SELECT * FROM tbSMSUser ORDER BY intCode").Tables[0];
            foreach (DataRow row in dataTable.Rows)
            {
                lsvSMSUser.Items.Add(new ListViewItem(new string[] { row["intCode"].ToString(), row["strUserName"].ToString(), row["strPhone"].ToString() }));
            }
        }
        #endregion
    }
}
