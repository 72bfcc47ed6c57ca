using System;
using System.Windows.Forms;

namespace ValdaDex
{
    /// <summary>
    /// 称重记录：按时间段和车牌号查询，查看图片、补打磅单、汇总报表
    /// </summary>
    public partial class frmQueryRecord : Form
    {
        Bll.Standard bll_Standard = new Bll.Standard();
        string strWhere = string.Empty;//当前所显示记录的查询条件

        public frmQueryRecord()
        {
            InitializeComponent();
            dtpStart.Value = DateTime.Today;
            dtpEnd.Value = DateTime.Today.AddDays(1).AddSeconds(-1);
        }

        private void frmQueryRecord_Load(object sender, EventArgs e)
        {
            btnQuery_Click(sender, e);
        }

        #region 查询
        /// <summary>
        /// 查询：按一次称重时间（FirstTime）筛选，只有一次称重的未完成记录也能查到
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            strWhere = "FirstTime>='" + dtpStart.Value.ToString("yyyy-MM-dd HH:mm:ss") + "' and FirstTime<='" + dtpEnd.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'";
            if (txtCarNo.Text.Trim() != "")
            {
                strWhere += " and CarNo like '%" + txtCarNo.Text.Trim().Replace("'", "''") + "%'";
            }
            dgvRecord.DataSource = bll_Standard.GetList(strWhere).Tables[0];
        }

        /// <summary>
        /// 所选记录的流水号，未选时提示并返回""
        /// </summary>
        private string GetSerialNumber()
        {
            if (dgvRecord.CurrentRow == null)
            {
                MessageBox.Show("请先选择一条称重记录", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return "";
            }
            return dgvRecord.CurrentRow.Cells[0].Value.ToString();
        }
        #endregion

        #region 图片、补打、汇总
        private void btnPicture_Click(object sender, EventArgs e)
        {
            string strSerial = GetSerialNumber();
            if (strSerial == "") return;
            new frmPictures(strSerial, "").ShowDialog();
        }

        /// <summary>
        /// 补打磅单
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            Model.Standard model = bll_Standard.GetStandardFromSerialNumber(GetSerialNumber());
            if (model == null) return;
            new frmPoundPrint(model).ShowDialog();
        }

        /// <summary>
        /// 所显示记录的汇总报表
        /// </summary>
        private void btnSumReport_Click(object sender, EventArgs e)
        {
            new frmSumReport(strWhere).ShowDialog();
        }
        #endregion
    }
}
