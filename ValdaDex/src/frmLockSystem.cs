/*
 * Modal lock dialog that is dismissed by re-entering the logged-in user's password. It shows the
 * name from frmLogin's static fields and looks the user up again by the stored id on each unlock
 * attempt. It sets DialogResult to OK only on a match, and the closing handler cancels every close
 * that did not follow that.
 */
using System;
using System.Windows.Forms;

namespace ValdaDex
{
    /// <summary>
    /// 锁定系统：只有登录用户的密码才能解锁
    /// </summary>
    public partial class frmLockSystem : Form
    {
        Bll.User bll_User = new Bll.User();

        public frmLockSystem()
        {
            InitializeComponent();
            lblUserName.Text = frmLogin.M_str_name;
        }

        #region 按钮事件处理区
        /// <summary>
        /// 解锁：与登录用户当前的密码相符才关闭
        /// </summary>
        private void btnUnlock_Click(object sender, EventArgs e)
        {
            // The password is read again on each attempt, so a change made since login is the one
            // that counts.
            Model.User model = bll_User.GetModel(frmLogin.M_str_id);
            if (model != null && model.UserPassword == txtPassword.Text)
            {
                // Setting DialogResult on a modal form closes it, and FormClosing then sees OK and
                // lets the close through.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("密码错误，不能解锁！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPassword.Text = "";
                txtPassword.Focus();
            }
        }

        /// <summary>
        /// 未解锁不能关闭
        /// </summary>
        private void frmLockSystem_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK)
            {
                // This blocks any other way of closing while the dialog is still locked.
                e.Cancel = true;
            }
        }
        #endregion
    }
}
