/*
 * Changes the password of the user whose ID is passed to the constructor. On save it re-reads that
 * user and checks three things in order: the old password matches, the new one is not empty, and
 * the confirmation equals it. The first failed check shows a message, focuses the box at fault and
 * stops. Only when all checks pass is UpdatePsw called and the form closed.
 */
using System;
using System.Windows.Forms;

namespace ValdaDex
{
    /// <summary>
    /// 修改密码
    /// </summary>
    public partial class frmUpPw : Form
    {
        Bll.User bll_User = new Bll.User();
        string strUserID;//用户编号

        public frmUpPw(string userId)
        {
            InitializeComponent();
            strUserID = userId;
        }

        #region 按钮事件处理区
        /// <summary>
        /// 原密码相符、新密码两次一致且不为空时保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            Model.User model = bll_User.GetModel(strUserID);
            // The comparison is exact, with no trimming. A user that cannot be found is reported
            // as a wrong old password.
            if (model == null || model.UserPassword != txtOldPw.Text)
            {
                MessageBox.Show("原密码错误！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtOldPw.Focus();
                return;
            }
            // Only an empty entry is rejected; a password of spaces passes.
            if (txtNewPw.Text == "")
            {
                MessageBox.Show("新密码不能为空！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNewPw.Focus();
                return;
            }
            if (txtNewPw.Text != txtNewPw2.Text)
            {
                MessageBox.Show("两次输入的新密码不一致！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNewPw2.Focus();
                return;
            }
            bll_User.UpdatePsw(strUserID, txtNewPw.Text);
            MessageBox.Show("密码修改成功！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
