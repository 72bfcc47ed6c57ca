/*
 * Checks a user name and password against the stored user. On a match it puts the user's id, name
 * and right into static fields that other forms read, then opens frmMain and hides itself. When
 * the user closes this window, the application exits.
 */
using System;
using System.Windows.Forms;

namespace ValdaDex
{
    /// <summary>
    /// 用户登录
    /// </summary>
    public partial class frmLogin : Form
    {
        #region 变量定义区
        /// <summary>
        /// 登录用户的编号、用户名、身份
        /// </summary>
        public static string M_str_id;
        public static string M_str_name;
        public static string M_str_right;

        Bll.User bll_User = new Bll.User();
        #endregion

        public frmLogin()
        {
            InitializeComponent();
        }

        #region 按钮事件处理区
        /// <summary>
        /// 登录：用户名和密码相符才进入主窗口
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            // The name is trimmed but the password is compared exactly as typed, so spaces in it
            // count.
            if (txtUserName.Text.Trim() == "" || txtPassword.Text == "")
            {
                MessageBox.Show("用户名或密码不能为空！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Model.User model = bll_User.GetModelName(txtUserName.Text.Trim());
            // An unknown name and a wrong password give the same message.
            if (model == null || model.UserPassword != txtPassword.Text)
            {
                MessageBox.Show("用户名或密码错误！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPassword.Text = "";
                txtPassword.Focus();
                return;
            }
            // These are set before frmMain is created, because other forms read them as the
            // current user.
            M_str_id = model.UserID;
            M_str_name = model.UserName;
            M_str_right = model.UserRight;

            frmMain main = new frmMain();
            main.Show();
            // The form is hidden rather than closed, since closing would run frmLogin_FormClosed
            // and exit the application.
            this.Hide();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // A programmatic Close reports UserClosing, so cancelling also exits the application.
            this.Close();
        }

        /// <summary>
        /// 关闭登录窗口即退出程序（切换用户时的登录窗口不是主窗口，主窗口已隐藏）
        /// </summary>
        private void frmLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only a user close exits; closes caused by Application.Exit itself or by system
            // shutdown are ignored here.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                Application.Exit();
            }
        }
        #endregion
    }
}
