/*
 * A borderless query window with three tabs over alarm records, power on/off records and
 * remote-signal records. On load it adds the columns to each list view and sets the filter combos
 * and date pickers to today's full day. Each query button checks the date order, snaps the range
 * to whole days, builds a SELECT on that tab's table, runs it through bll with Program.ConnType
 * and fills the list view row by row. The export buttons pass the filled list view to
 * CommCode.ExpToExcel, the close icons close the form, and pressing the mouse on the tab strip
 * drags the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data;
namespace WireLessAlarmService
{
	/// <summary>
	/// 查询界面
	/// </summary>
    public partial class frmQuery : Office2007Form
	{
		#region 定义
        /// <summary>
        /// Windows system-command message, sent by tabControl_MouseDown together with SC_MOVE to
        /// start moving the window.
        /// </summary>
        public const int WM_SysCommand = 0x112;
        public const int SC_MOVE = 0xF012;

        /// <summary>
        /// SendMessage and ReleaseCapture are used only by tabControl_MouseDown to let the
        /// borderless form be dragged.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int SendMessage(int hWnd, int wMsg, int wParam, int lParam);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int ReleaseCapture();

        /// <summary>
        /// 通用类
        /// </summary>
        CommCode commCode;
        /// <summary>
        /// Data access shared by all three query handlers, each of which calls GetDataSet and reads
        /// only Tables[0].
        /// </summary>
        BLL bll;
		#endregion

		#region 构造函数，垃圾回收
		public frmQuery()
		{
			InitializeComponent();
            commCode = new CommCode();
            bll = new BLL();
		}

        /// <summary>
        /// 打开时显示第 intTabIndex 页（0 告警信息，1 开关机记录，2 遥控信号）
        /// </summary>
        public frmQuery(int intTabIndex) : this()
        {
            // Expects 0 for alarms, 1 for on/off records or 2 for remote signals. It is set after
            // InitializeComponent, since tabControl only exists from then on, and Load later
            // leaves the selected tab unchanged.
            tabControl.SelectedTabIndex = intTabIndex;
        }
		#endregion

		#region 界面加载
		private void frmQuery_Load(object sender, EventArgs e)
		{
            // Columns are added here, before any query can run, because each query handler adds
            // subitems in the same order as these headers.
            LoadlsvAlarmInfo();
            LoadlsvOnLine();
            LoadlsvSignal();
            InitUIValue();
		}

        /// <summary>
        /// 加载界面
        /// </summary>
        private void InitUIValue()
        {
            cmbAlarmInfo.Items.Clear();
            cmbAlarmInfo.Items.Add("全部");
            cmbAlarmInfo.Items.Add("作弊信号");
            cmbAlarmInfo.Items.Add("干扰信号");
            cmbAlarmInfo.SelectedIndex = 0;
            // Formatting Now with a fixed time of day and parsing it back drops the current time.
            // For example, 14:35 today gives 00:00:00 today, and the stop picker below gets
            // 23:59:59.
            dtpAlarm_Start.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));
            dtpAlarm_Stop.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));

            cmbOnline.Items.Clear();
            cmbOnline.Items.Add("全部");
            cmbOnline.Items.Add("开机");
            cmbOnline.Items.Add("关机");
            cmbOnline.SelectedIndex = 0;
            dtpOnline_Start.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));
            dtpOnline_Stop.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));

            dtpAddress_Start.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));
            dtpAddress_Stop.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));

        }
		#endregion

		#region 加载显示的列
        /// <summary>
        /// 加载告警信息ListView表头
        /// </summary>
        private void LoadlsvAlarmInfo()
        {
            lsvAlarmInfo.Columns.Add("编号", 50, HorizontalAlignment.Center);
            lsvAlarmInfo.Columns.Add("磅房名称", 100, HorizontalAlignment.Center);
            lsvAlarmInfo.Columns.Add("信号类型", 80, HorizontalAlignment.Center);
            lsvAlarmInfo.Columns.Add("检测值", 100, HorizontalAlignment.Center);
            lsvAlarmInfo.Columns.Add("检测时间", 160, HorizontalAlignment.Center);
        }
		#endregion

		#region  查询告警信息
		/// <summary>
		/// 查询告警信息
		/// </summary>
        private void btnQueryAlarm_Click(object sender, EventArgs e)
        {
            // Only the dates are compared, so a start time later than the stop time on the same
            // day is accepted; the next two lines widen both ends to whole days anyway.
            if (dtpAlarm_Start.Value.Date > dtpAlarm_Stop.Value.Date)
            {
                MessageBoxEx.Show("开始日期不能大于结束日期。请重新选择时间！");
                return;
            }

            // The pickers are rewritten so the user sees the range actually queried. For example,
            // a start of 10:00 and a stop of 09:00 on one day both become 00:00:00 to 23:59:59 on
            // that day.
            dtpAlarm_Start.Value = DateTime.Parse(dtpAlarm_Start.Value.ToString("yyyy-MM-dd 00:00:00"));
            dtpAlarm_Stop.Value = DateTime.Parse(dtpAlarm_Stop.Value.ToString("yyyy-MM-dd 23:59:59"));

            lsvAlarmInfo.Items.Clear();

            string strSql;
            // The selected text is matched against the items added in InitUIValue; "全部", or any
            // other text, falls through to the query with no type filter.
            if (cmbAlarmInfo.Text == "作弊信号")
            {
                // The DateTime values are turned into text by string concatenation, so the text
                // uses the current culture's default format and must be a form the database
                // accepts inside the quotes. BETWEEN is inclusive, so the stop value of 23:59:59
                // covers the last selected day.
                strSql = "SELECT * FROM tbAlarmInfo WHERE datCheckTime BETWEEN '" + dtpAlarm_Start.Value.Date + "' AND '" + dtpAlarm_Stop.Value + "' AND strChannelType='作弊信号' ORDER BY strCode DESC";
            }
            else if (cmbAlarmInfo.Text == "干扰信号")
            {
                strSql = "SELECT * FROM tbAlarmInfo WHERE datCheckTime BETWEEN '" + dtpAlarm_Start.Value.Date + "' AND '" + dtpAlarm_Stop.Value + "' AND strChannelType='干扰信号' ORDER BY strCode DESC";
            }
            else
            {
                strSql = "SELECT * FROM tbAlarmInfo WHERE datCheckTime BETWEEN '" + dtpAlarm_Start.Value.Date + "' AND '" + dtpAlarm_Stop.Value + "' ORDER BY strCode DESC";
            }
            DataTable dataTable = bll.GetDataSet(Program.ConnType, strSql).Tables[0];

            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                // Subitem 0 is the row's first column (编号), and each Add after it fills the next
                // header in LoadlsvAlarmInfo's order.
                ListViewItem lvitem = new ListViewItem();
                lvitem.SubItems.Clear();
                lvitem.SubItems[0].Text = dataTable.Rows[i]["strCode"].ToString();
                lvitem.SubItems.Add(dataTable.Rows[i]["strClientCode"].ToString());
                lvitem.SubItems.Add(dataTable.Rows[i]["strChannelType"].ToString());
                lvitem.SubItems.Add(dataTable.Rows[i]["decCheatValue"].ToString());
                lvitem.SubItems.Add(dataTable.Rows[i]["datCheckTime"].ToString());
                // The designer sets lsvAlarmInfo to Sorting Descending, so rows are shown by the
                // text of the first column in descending string order, not in the SQL ORDER BY
                // order.
                lsvAlarmInfo.Items.Add(lvitem);
            }
            // This runs after all rows are added and paints red every row whose third column
            // (信号类型) reads "作弊信号"; all other rows keep the default color.
            foreach (ListViewItem item in lsvAlarmInfo.Items)
            {
                if (item.SubItems[2].Text == "作弊信号")
                {
                    item.BackColor = Color.Red;
                }
            }
        }
		#endregion

		#region  导出告警信息
		/// <summary>
		/// 导出告警信息
		/// </summary>
        private void btnExportAlarm_Click(object sender, EventArgs e)
        {
            // Exports only what the list view currently holds, so a query must be run first;
            // before that the list has headers only.
            CommCode.ExpToExcel(this.lsvAlarmInfo);
        }
		#endregion

		#region 加载开关机记录ListView表头
		/// <summary>
		/// 加载开关机记录ListView表头
		/// </summary>
		private void LoadlsvOnLine()
		{
			lsvOnlineRecord.Columns.Add("编   号", 150, HorizontalAlignment.Center);
			lsvOnlineRecord.Columns.Add("磅房名称", 200, HorizontalAlignment.Center);
			lsvOnlineRecord.Columns.Add("时   间", 200, HorizontalAlignment.Center);
			lsvOnlineRecord.Columns.Add("状   态", 100, HorizontalAlignment.Center);
		}
		#endregion

		#region  查询开关机记录
		/// <summary>
		/// 查询开关机记录
		/// </summary>
        private void btnQueryOnlineRecord_Click(object sender, EventArgs e)
        {

            if (dtpOnline_Start.Value.Date > dtpOnline_Stop.Value.Date)
            {
                MessageBoxEx.Show("开始日期不能大于结束日期。请重新选择时间！");
                return;
            }
            dtpOnline_Start.Value = DateTime.Parse(dtpOnline_Start.Value.ToString("yyyy-MM-dd 00:00:00"));
            dtpOnline_Stop.Value = DateTime.Parse(dtpOnline_Stop.Value.ToString("yyyy-MM-dd 23:59:59"));

            lsvOnlineRecord.Items.Clear();
            string strSql;

            // Same pattern as the alarm query: "开机" or "关机" add a strCurrentState filter, and
            // anything else queries all states.
            if (cmbOnline.Text == "开机")
            {
                strSql = "SELECT * FROM tbSwitchRecord WHERE datSwitchTime BETWEEN '" + dtpOnline_Start.Value.Date + "' AND '" + dtpOnline_Stop.Value + "' AND strCurrentState='开机' ORDER BY intCode DESC";
            }
            else if (cmbOnline.Text == "关机")
            {
                strSql = "SELECT * FROM tbSwitchRecord WHERE datSwitchTime BETWEEN '" + dtpOnline_Start.Value.Date + "' AND '" + dtpOnline_Stop.Value + "' AND strCurrentState='关机' ORDER BY intCode DESC";
            }
            else
            {
                strSql = "SELECT * FROM tbSwitchRecord WHERE datSwitchTime BETWEEN '" + dtpOnline_Start.Value.Date + "' AND '" + dtpOnline_Stop.Value + "' ORDER BY intCode DESC";
            }
            DataTable dataTable = bll.GetDataSet(Program.ConnType, strSql).Tables[0];

            // lsvOnlineRecord has no Sorting set, so rows stay in the SQL order of intCode
            // descending.
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                ListViewItem lvitem = new ListViewItem();
                lvitem.SubItems.Clear();
                lvitem.SubItems[0].Text = dataTable.Rows[i]["intCode"].ToString();
                lvitem.SubItems.Add(dataTable.Rows[i]["strClientCode"].ToString());
                lvitem.SubItems.Add(dataTable.Rows[i]["datSwitchTime"].ToString());
                lvitem.SubItems.Add(dataTable.Rows[i]["strCurrentState"].ToString());
                lsvOnlineRecord.Items.Add(lvitem);
            }
        }
		#endregion

		#region  导出开关机记录
		/// <summary>
		/// 导出开关机记录
		/// </summary>
        private void btnExportOnlineRecord_Click(object sender, EventArgs e)
        {
            CommCode.ExpToExcel(this.lsvOnlineRecord);
        }
		#endregion

		#region  加载遥控信号
		/// <summary>
        /// 加载遥控信号
		/// </summary>
		private void LoadlsvSignal()
		{
			lsvAddress.Columns.Add("编号", 80, HorizontalAlignment.Center);
			lsvAddress.Columns.Add("磅房名称", 150, HorizontalAlignment.Center);
			lsvAddress.Columns.Add("接收时间", 200, HorizontalAlignment.Center);
            lsvAddress.Columns.Add("遥控地址", 200, HorizontalAlignment.Center);
		}
		#endregion

		#region 查询信号
		/// <summary>
		/// 查询遥控信号
		/// </summary>
        private void btnQueryAddress_Click(object sender, EventArgs e)
        {

            if (dtpAddress_Start.Value.Date > dtpAddress_Stop.Value.Date)
            {
                MessageBoxEx.Show("开始日期不能大于结束日期。请重新选择时间！");
                return;
            }

            dtpAddress_Start.Value = DateTime.Parse(dtpAddress_Start.Value.ToString("yyyy-MM-dd 00:00:00"));
            dtpAddress_Stop.Value = DateTime.Parse(dtpAddress_Stop.Value.ToString("yyyy-MM-dd 23:59:59"));

            lsvAddress.Items.Clear();
            // This tab has no type filter, so the whole-day date range is the only condition.
            string strSql = "SELECT * FROM tbSignalAddress WHERE datTime BETWEEN '" + dtpAddress_Start.Value.Date + "' AND '" + dtpAddress_Stop.Value + "' ORDER BY intCode DESC";

            DataTable dataTable = bll.GetDataSet(Program.ConnType, strSql).Tables[0];

            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                ListViewItem lvitem = new ListViewItem();
                lvitem.SubItems.Clear();
                lvitem.SubItems[0].Text = dataTable.Rows[i]["intCode"].ToString();
                lvitem.SubItems.Add(dataTable.Rows[i]["strClientCode"].ToString());
                lvitem.SubItems.Add(dataTable.Rows[i]["datTime"].ToString());
                lvitem.SubItems.Add(dataTable.Rows[i]["strAddress"].ToString());
                lsvAddress.Items.Add(lvitem);
            }
        }
		#endregion

		#region  导出遥控信号
		/// <summary>
		/// 导出遥控地址
		/// </summary>
        private void btnExportAddress_Click(object sender, EventArgs e)
        {
            CommCode.ExpToExcel(this.lsvAddress);
        }
		#endregion

        #region 关闭界面
        /// <summary>
        /// Each of the three close icons closes the whole form, not just its own tab.
        /// </summary>
        private void picClose1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void picClose2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void picClose3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region  拖动窗体移动
        private void tabControl_MouseDown(object sender, MouseEventArgs e)
        {
            // Mouse capture is released first so that the move command sent next can take over the
            // drag of this form, which has no title bar. Any mouse button pressed anywhere on the
            // tab strip, tab headers included, starts the move.
            ReleaseCapture();
            SendMessage(this.Handle.ToInt32(), WM_SysCommand, SC_MOVE, 0);
        }
        #endregion

	}
}
