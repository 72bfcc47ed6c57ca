using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace WireLessAlarmService
{
    /// <summary>
    /// 短信查询：告警信息（tbAlarmInfo）的短信内容与发送标志
    /// </summary>
    public partial class frmQuerySMS : Office2007Form
    {
        #region 定义
        BLL bll;
        #endregion

        #region 构造函数
        public frmQuerySMS()
        {
            InitializeComponent();
            bll = new BLL();
        }
        #endregion

        #region 界面加载
        /// <summary>
        /// 加载ListView表头
        /// </summary>
        private void frmQuerySMS_Load(object sender, EventArgs e)
        {
            lsvSMS.Columns.Add("编号", 150, HorizontalAlignment.Center);
            lsvSMS.Columns.Add("磅房名称", 100, HorizontalAlignment.Center);
            lsvSMS.Columns.Add("信号类型", 80, HorizontalAlignment.Center);
            lsvSMS.Columns.Add("检测时间", 160, HorizontalAlignment.Center);
            lsvSMS.Columns.Add("短信内容", 300, HorizontalAlignment.Center);
            lsvSMS.Columns.Add("发送标志", 80, HorizontalAlignment.Center);
        }
        #endregion

        #region 查询短信
        /// <summary>
        /// 查询短信
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            lsvSMS.Items.Clear();
            DataTable dataTable = bll.GetDataSet(Program.ConnType, "SELECT * FROM tbAlarmInfo ORDER BY strCode DESC").Tables[0];
            foreach (DataRow row in dataTable.Rows)
            {
                lsvSMS.Items.Add(new ListViewItem(new string[] { row["strCode"].ToString(), row["strClientName"].ToString(), row["strChannelType"].ToString(), row["datCheckTime"].ToString(), row["strSMSInfo"].ToString(), row["strSMSFlag"].ToString() }));
            }
        }
        #endregion
    }
}
