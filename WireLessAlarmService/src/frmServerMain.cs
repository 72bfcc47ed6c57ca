using System;
using System.Windows.Forms;
namespace WireLessAlarmService
{
    public partial class frmServerMain : DevComponents.DotNetBar.Office2007Form
    {
        public frmServerMain()
        {
            InitializeComponent();
        }
        private void frmServerMain_Load(object sender, EventArgs e)
        {

        }
        #region 信息查询
        private void btnItemAlarmInfo_Click(object sender, EventArgs e)
        {
            // Only one window of each query type may be open: if one already exists, the click
            // returns without creating, activating or focusing another. Because the check uses
            // "is", an open subclass of the form also counts as a match.
            foreach (Form tchild in this.MdiChildren)
            {
                if (tchild is frmQueryAlarmInfo)
                {
                    return;
                }
            }
            frmQueryAlarmInfo frmQueryAlarmInfo_v = new frmQueryAlarmInfo();
            frmQueryAlarmInfo_v.MdiParent = this;
            // Setting MdiParent must come before Show so the form opens inside this container
            // rather than as a separate top-level window. The designer's tab strip then picks it
            // up as a tab.
            frmQueryAlarmInfo_v.WindowState = FormWindowState.Maximized;
            frmQueryAlarmInfo_v.Show();
        }
        private void btnItemIsOnline_Click(object sender, EventArgs e)
        {
            // Same single-instance rule as the alarm window, applied to the power on/off record
            // form.
            foreach (Form tchild in this.MdiChildren)
            {
                if (tchild is frmQuerySwitchRecord)
                {
                    return;
                }
            }
            frmQuerySwitchRecord frmQuerySwitchRecord_v = new frmQuerySwitchRecord();
            frmQuerySwitchRecord_v.MdiParent = this;
            frmQuerySwitchRecord_v.WindowState = FormWindowState.Maximized;
            frmQuerySwitchRecord_v.Show();
        }
        /// <summary>
        /// 窗体 (信号地址管理) 菜单处理事件
        /// </summary>
        private void btnItemSignlAddress_Click(object sender, EventArgs e)
        {
            // Same single-instance rule, for the signal address form.
            foreach (Form tchild in this.MdiChildren)
            {
                if (tchild is frmQuerySignalAddress)
                {
                    return;
                }
            }
            frmQuerySignalAddress frmQuerySignalAddress_v = new frmQuerySignalAddress();
            frmQuerySignalAddress_v.MdiParent = this;
            frmQuerySignalAddress_v.WindowState = FormWindowState.Maximized;
            frmQuerySignalAddress_v.Show();
        }
        /// <summary>
        /// 窗体 短信用户管理 菜单处理事件
        /// </summary>
        private void btnItemModemUser_Click(object sender, EventArgs e)
        {
            // Same single-instance rule, for the text-message user form.
            foreach (Form tchild in this.MdiChildren)
            {
                if (tchild is frmQuerySMSUser)
                {
                    return;
                }
            }
            frmQuerySMSUser frmQuerySMSUser_v = new frmQuerySMSUser();
            frmQuerySMSUser_v.MdiParent = this;
            frmQuerySMSUser_v.WindowState = FormWindowState.Maximized;
            frmQuerySMSUser_v.Show();
        }
        /// <summary>
        /// 窗体 客户端管理 菜单处理事件
        /// </summary>
        private void btnItemClientManager_Click(object sender, EventArgs e)
        {
            // Same single-instance rule, for the station details form.
            foreach (Form tchild in this.MdiChildren)
            {
                if (tchild is frmQueryClient)
                {
                    return;
                }
            }
            frmQueryClient frmQueryClient_v = new frmQueryClient();
            frmQueryClient_v.MdiParent = this;
            frmQueryClient_v.WindowState = FormWindowState.Maximized;
            frmQueryClient_v.Show();
        }
        /// <summary>
        /// 窗体 (黑名单管理) 菜单处理事件
        /// </summary>
        private void btnItemBlackAddress_Click(object sender, EventArgs e)
        {
            // Same single-instance rule, for the filtered address form.
            foreach (Form tchild in this.MdiChildren)
            {
                if (tchild is frmQueryBlackAddress)
                {
                    return;
                }
            }
            frmQueryBlackAddress frmQueryBlackAddress_v = new frmQueryBlackAddress();
            frmQueryBlackAddress_v.MdiParent = this;
            frmQueryBlackAddress_v.WindowState = FormWindowState.Maximized;
            frmQueryBlackAddress_v.Show();
        }
        /// <summary>
        /// 窗体 短信查询 菜单处理事件
        /// </summary>
        private void btnItemModemQuery_Click(object sender, EventArgs e)
        {
            // Same single-instance rule, for the sent message form.
            foreach (Form tchild in this.MdiChildren)
            {
                if (tchild is frmQuerySMS)
                {
                    return;
                }
            }
            frmQuerySMS frmQuerySMS_v = new frmQuerySMS();
            frmQuerySMS_v.MdiParent = this;
            frmQuerySMS_v.WindowState = FormWindowState.Maximized;
            frmQuerySMS_v.Show();
        }
        #endregion 
    }
}
