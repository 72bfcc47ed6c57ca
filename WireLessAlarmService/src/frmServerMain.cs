/*
 * Main MDI window of the alarm service. The side bar's info-query buttons open child query forms
 * inside this window, and the designer's tab strip, set as MDI tabbed documents, shows each open
 * child as a tab. Each handler keeps at most one child of its form type: it scans MdiChildren
 * first and only creates, parents, maximizes and shows a new form when none is found.
 */
using System;
using System.Windows.Forms;
namespace WireLessAlarmService
{
    public partial class frmServerMain : DevComponents.DotNetBar.Office2007Form
    {
        public frmServerMain()
        {
            // Builds the side bar and tab strip; the tab strip's MdiForm points back here, which
            // relies on IsMdiContainer also being set in that setup.
            InitializeComponent();
        }
        private void frmServerMain_Load(object sender, EventArgs e)
        {

        }
        #region 信息查询
        private void btnItemAlarmInfo_Click(object sender, EventArgs e)
        {
            // Matching uses the runtime type via `is`, so a subclass of frmQueryAlarmInfo also
            // counts as already open.
            foreach (Form tchild in this.MdiChildren)
            {
                if (tchild is frmQueryAlarmInfo)
                {
                    // Returns without activating the existing child, so a repeat click leaves the
                    // current tab selected.
                    return;
                }
            }
            frmQueryAlarmInfo frm = new frmQueryAlarmInfo();
            // MdiParent must be set before Show so the form opens inside this window and appears
            // as a tab instead of as a separate top-level window.
            frm.MdiParent = this;
            // Maximized makes the child fill the client area beside the side bar.
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }
        private void btnItemIsOnline_Click(object sender, EventArgs e)
        {
            // Same single-instance check as the alarm handler, here for frmQuerySwitchRecord.
            foreach (Form tchild in this.MdiChildren)
            {
                if (tchild is frmQuerySwitchRecord)
                {
                    return;
                }
            }
            frmQuerySwitchRecord frm = new frmQuerySwitchRecord();
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }
        /// <summary>
        /// 窗体 (信号地址管理) 菜单处理事件
        /// </summary>
        private void btnItemSignlAddress_Click(object sender, EventArgs e)
        {
            // Same pattern, keyed on frmQuerySignalAddress.
            foreach (Form tchild in this.MdiChildren)
            {
                if (tchild is frmQuerySignalAddress)
                {
                    return;
                }
            }
            frmQuerySignalAddress frm = new frmQuerySignalAddress();
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }
        /// <summary>
        /// 窗体 短信用户管理 菜单处理事件
        /// </summary>
        private void btnItemModemUser_Click(object sender, EventArgs e)
        {
            // Same pattern, keyed on frmQuerySMSUser.
            foreach (Form tchild in this.MdiChildren)
            {
                if (tchild is frmQuerySMSUser)
                {
                    return;
                }
            }
            frmQuerySMSUser frm = new frmQuerySMSUser();
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }
        /// <summary>
        /// 窗体 客户端管理 菜单处理事件
        /// </summary>
        private void btnItemClientManager_Click(object sender, EventArgs e)
        {
            // Same pattern, keyed on frmQueryClient.
            foreach (Form tchild in this.MdiChildren)
            {
                if (tchild is frmQueryClient)
                {
                    return;
                }
            }
            frmQueryClient frm = new frmQueryClient();
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }
        /// <summary>
        /// 窗体 (黑名单管理) 菜单处理事件
        /// </summary>
        private void btnItemBlackAddress_Click(object sender, EventArgs e)
        {
            // Same pattern, keyed on frmQueryBlackAddress.
            foreach (Form tchild in this.MdiChildren)
            {
                if (tchild is frmQueryBlackAddress)
                {
                    return;
                }
            }
            frmQueryBlackAddress frm = new frmQueryBlackAddress();
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }
        /// <summary>
        /// 窗体 短信查询 菜单处理事件
        /// </summary>
        private void btnItemModemQuery_Click(object sender, EventArgs e)
        {
            // Same pattern, keyed on frmQuerySMS.
            foreach (Form tchild in this.MdiChildren)
            {
                if (tchild is frmQuerySMS)
                {
                    return;
                }
            }
            frmQuerySMS frm = new frmQuerySMS();
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }
        #endregion 
    }
}
