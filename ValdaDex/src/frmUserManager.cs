using System;
using System.Windows.Forms;

namespace ValdaDex
{
    /// <summary>
    /// 用户管理
    /// </summary>
    public partial class frmUserManager : Form
    {
        Bll.User bll_User = new Bll.User();
        /// <summary>
        /// Empty means no user is selected; edit and delete refuse to run until a grid row sets it.
        /// </summary>
        string strUserID = "";//选中的用户编号

        public frmUserManager()
        {
            InitializeComponent();
        }

        private void frmUserManager_Load(object sender, EventArgs e)
        {
            BindData();
        }

        #region 数据处理
        /// <summary>
        /// 绑定用户列表
        /// </summary>
        private void BindData()
        {
            dgvUser.DataSource = bll_User.GetAllList().Tables[0];
        }

        /// <summary>
        /// 清空数据
        /// </summary>
        private void ClearText()
        {
            strUserID = "";
            txtUserName.Text = "";
            txtPassword.Text = "";
            // With no item selected, cboRight.Text is empty, so CheckInput rejects saving until a
            // role is picked.
            cboRight.SelectedIndex = -1;
            txtCode.Text = "";
        }

        /// <summary>
        /// 检查必填项，用户名不能与其他用户重复（登录按用户名查找）
        /// </summary>
        private bool CheckInput(string strID)
        {
            if (txtUserName.Text.Trim() == "" || txtPassword.Text == "" || cboRight.Text == "")
            {
                MessageBox.Show("用户名、密码和身份不能为空！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            Model.User same = bll_User.GetModelName(txtUserName.Text.Trim());
            // Adding passes an empty id, so any user with this name blocks it. Editing passes the
            // selected id, so a user may keep their own name. The lookup uses the trimmed name.
            if (same != null && same.UserID != strID)
            {
                MessageBox.Show("用户名【" + same.UserName + "】已存在！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 界面上的用户信息
        /// </summary>
        private Model.User GetModel(string strID)
        {
            Model.User model = new Model.User();
            model.UserID = strID;
            model.UserName = txtUserName.Text.Trim();
            model.UserPassword = txtPassword.Text;
            model.UserRight = cboRight.Text;
            model.UserCode = txtCode.Text.Trim();
            model.Str2 = "";
            model.Str3 = "";
            return model;
        }
        #endregion

        #region 控件事件处理
        /// <summary>
        /// 助记符取用户名的拼音首字母
        /// </summary>
        private void txtUserName_TextChanged(object sender, EventArgs e)
        {
            txtCode.Text = zhimeisoft.CZGL.Library.GetFirChar.GetUpper(txtUserName.Text.Trim());
        }

        /// <summary>
        /// 选中用户，显示其信息
        /// </summary>
        private void dgvUser_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            // Relies on the bound table having a column named 用户编号. Header clicks (row -1) return
            // above.
            Model.User model = bll_User.GetModel(dgvUser.Rows[e.RowIndex].Cells["用户编号"].Value.ToString());
            if (model != null)
            {
                strUserID = model.UserID;
                txtUserName.Text = model.UserName;
                txtPassword.Text = model.UserPassword;
                cboRight.Text = model.UserRight;
                // Setting the name above fires txtUserName_TextChanged, which overwrites the code.
                // Assigning the stored code afterwards keeps it, so reordering these lines would
                // show the derived code instead.
                txtCode.Text = model.UserCode;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!CheckInput(""))
            {
                return;
            }
            // The id is created only after validation passes.
            Model.User model = GetModel(bll_User.AutoCreateSn());
            if (bll_User.Add(model) > 0)
            {
                lblInfo.Text = "提示信息：用户【" + model.UserName + "】添加成功";
                BindData();
                // Runs after rebinding and resets the selected id, so the next edit or delete
                // needs a new selection.
                ClearText();
            }
            else
            {
                lblInfo.Text = "提示信息：用户【" + model.UserName + "】添加失败";
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (strUserID == "")
            {
                MessageBox.Show("请先选择要修改的用户！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!CheckInput(strUserID))
            {
                return;
            }
            Model.User model = GetModel(strUserID);
            if (bll_User.Update(model) > 0)
            {
                lblInfo.Text = "提示信息：用户【" + model.UserName + "】修改成功";
                BindData();
                ClearText();
            }
            else
            {
                lblInfo.Text = "提示信息：用户【" + model.UserName + "】修改失败";
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (strUserID == "")
            {
                MessageBox.Show("请先选择要删除的用户！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The signed-in session's own account, frmLogin.M_str_id, can never be deleted here.
            if (strUserID == frmLogin.M_str_id)
            {
                MessageBox.Show("不能删除当前登录的用户！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (DialogResult.Yes == MessageBox.Show("您确定要删除用户【" + txtUserName.Text + "】吗？", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                bll_User.Delete(strUserID);
                // The name is read before ClearText empties the box.
                lblInfo.Text = "提示信息：用户【" + txtUserName.Text + "】已删除";
                BindData();
                ClearText();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            BindData();
            ClearText();
        }
        #endregion
    }
}
