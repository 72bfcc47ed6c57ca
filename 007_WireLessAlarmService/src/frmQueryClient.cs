using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace WireLessAlarmService
{
    /// <summary>
    /// 磅房信息：各磅房（tbShareDataBase）的当前数据
    /// </summary>
    public partial class frmQueryClient : Office2007Form
    {
        #region 定义
        BLL bll;
        #endregion

        #region 构造函数
        public frmQueryClient()
        {
            InitializeComponent();
            bll = new BLL();
        }
        #endregion

        #region 界面加载
        /// <summary>
        /// 加载ListView表头
        /// </summary>
        private void frmQueryClient_Load(object sender, EventArgs e)
        {
            lsvClient.Columns.Add("磅房编号", 100, HorizontalAlignment.Center);
            lsvClient.Columns.Add("信号类型", 80, HorizontalAlignment.Center);
            lsvClient.Columns.Add("检测值", 80, HorizontalAlignment.Center);
            lsvClient.Columns.Add("车号", 90, HorizontalAlignment.Center);
            lsvClient.Columns.Add("客户名称", 120, HorizontalAlignment.Center);
            lsvClient.Columns.Add("RFID", 90, HorizontalAlignment.Center);
            lsvClient.Columns.Add("IC卡号", 90, HorizontalAlignment.Center);
            lsvClient.Columns.Add("司磅员", 80, HorizontalAlignment.Center);
            lsvClient.Columns.Add("刷卡时间", 150, HorizontalAlignment.Center);
            lsvClient.Columns.Add("重量", 80, HorizontalAlignment.Center);
            lsvClient.Columns.Add("报警状态", 80, HorizontalAlignment.Center);
        }
        #endregion

        #region 查询磅房信息
        /// <summary>
        /// 查询磅房信息
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            lsvClient.Items.Clear();
            DataTable dataTable = bll.GetDataSet(Program.ConnType, "SELECT * FROM tbShareDataBase ORDER BY strClientCode").Tables[0];
            foreach (DataRow row in dataTable.Rows)
            {
                lsvClient.Items.Add(new ListViewItem(new string[] { row["strClientCode"].ToString(), row["strChannelType"].ToString(), row["decCheatValue"].ToString(), row["strTruckNumber"].ToString(), row["strGuestName"].ToString(), row["strRFID"].ToString(), row["strIcCard"].ToString(), row["strOperatorName"].ToString(), row["datIcDateTime"].ToString(), row["decTruckWeight"].ToString(), row["intCount"].ToString() }));
            }
        }
        #endregion
    }
}
