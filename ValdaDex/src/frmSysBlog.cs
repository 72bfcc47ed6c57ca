/*
 * Shows the rows from an operation log in a grid and lets the user empty the log after confirming.
 * Loading, refreshing and clearing all go through the refresh handler.
 */
using System;
using System.Windows.Forms;

namespace ValdaDex
{
    /// <summary>
    /// 作弊记录（称重时超出允许皮重而继续过磅的日志）
    /// </summary>
    public partial class frmSysBlog : Form
    {
        Bll.OperationLog bll_Log = new Bll.OperationLog();

        public frmSysBlog()
        {
            InitializeComponent();
        }

        private void frmSysBlog_Load(object sender, EventArgs e)
        {
            btnRefresh_Click(sender, e);
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Binds the grid to the first table of the returned data set, replacing whatever it
            // showed before.
            dgvLog.DataSource = bll_Log.GetAllList().Tables[0];
        }

        /// <summary>
        /// 清空所有作弊记录
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("确定要清空所有作弊记录吗？", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                bll_Log.ClearLog();
                // Reloads the grid so that cleared rows stop showing.
                btnRefresh_Click(sender, e);
            }
        }
    }
}
