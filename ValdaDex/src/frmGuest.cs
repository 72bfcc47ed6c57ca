/*
 * Lists, adds, edits, deletes and searches customer records in a grid, and doubles as a picker
 * dialog that returns a chosen customer name. The flag given to the constructor decides both
 * modes: "0" is plain maintenance, while "1" or "2" fix a customer type that pre-fills the type
 * box, restricts queries and makes the select button visible. Clicking a grid row loads that
 * record into the text boxes, and txtCode, which is read-only, is then the key that edit and
 * delete act on. Every successful change calls ClearText and then BindList, so the inputs and the
 * grid stay in step. In picker mode, selecting a row sets strGName, sets DialogResult to OK and
 * closes the form, so the caller reads strGName after ShowDialog.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;

namespace ValdaDex
{
    /// <summary>
    /// 客户信息：标志"0"为全部客户（维护），"1"为供货单位选择框，"2"为收货单位选择框
    /// </summary>
    public partial class frmGuest : Form
    {
        Bll.Guest bll_Guest = new Bll.Guest();
        string strFlag;
        /// <summary>
        /// 选择框只列出的客户类型（"0"时为空）
        /// </summary>
        string strGuestType;

        /// <summary>
        /// 选中的客户名称（取消时为null）
        /// </summary>
        public string strGName;

        /// <summary>
        /// Any flag other than "1" or "2" leaves strGuestType empty, so queries are not filtered by
        /// type.
        /// </summary>
        public frmGuest(string flag)
        {
            InitializeComponent();
            strFlag = flag;
            strGuestType = flag == "1" ? "供货单位" : (flag == "2" ? "收货单位" : "");
        }

        private void frmGuest_Load(object sender, EventArgs e)
        {
            // Only "0" hides the select button, so a flag such as "3" still shows it even though
            // strGuestType is empty.
            btnSelect.Visible = strFlag != "0";
            cmbGuestType.Text = strGuestType;
            BindList();
        }

        #region 数据操作

        /// <summary>
        /// 绑定列表；Bll.Guest.GetGuest的标志"1"为收货单位、"2"为供货单位，与本窗体相反
        /// </summary>
        private void BindList()
        {
            // For example, the supplier picker (flag "1") passes "2" to GetGuest, and any flag
            // other than "1" or "2" passes "0".
            dgvList.DataSource = bll_Guest.GetGuest(strFlag == "1" ? "2" : (strFlag == "2" ? "1" : "0")).Tables[0];
        }

        /// <summary>
        /// 保存（添加或修改），缺项时提示；助记符取客户名称的拼音首字母
        /// </summary>
        private void Save(bool blnAdd)
        {
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("请输入客户名称", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (cmbGuestType.Text == "")
            {
                MessageBox.Show("请选择客户类型", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Model.Guest model = new Model.Guest();
            // On add, the code comes from AutoCreateSn; on edit, it is the code that the last row
            // click put into txtCode.
            model.strGuestCode = blnAdd ? bll_Guest.AutoCreateSn() : txtCode.Text;
            model.strGuestName = txtName.Text.Trim();
            model.strGuestType = cmbGuestType.Text;
            model.strHelpCode = zhimeisoft.CZGL.Library.GetFirChar.GetUpper(model.strGuestName);
            model.strAddress = txtAddress.Text.Trim();
            model.strGPhone = txtPhone.Text.Trim();
            model.strLinkName = txtLinkName.Text.Trim();
            model.strUserName = frmLogin.M_str_name;
            model.datRegTime = DateTime.Now;
            model.strRemark = txtRemark.Text.Trim();
            model.Str1 = "";
            model.Str2 = "";
            model.Str3 = "";
            // A result of zero or less counts as failure, and the inputs are kept so the user can
            // retry.
            if ((blnAdd ? bll_Guest.Add(model) : bll_Guest.Update(model)) > 0)
            {
                ClearText();
                BindList();
            }
            else
            {
                MessageBox.Show("保存失败", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 清空输入
        /// </summary>
        private void ClearText()
        {
            txtCode.Text = "";
            txtName.Text = "";
            // The type box is restored to the picker's fixed type, not emptied, so the next save
            // in picker mode keeps that type.
            cmbGuestType.Text = strGuestType;
            txtAddress.Text = "";
            txtPhone.Text = "";
            txtLinkName.Text = "";
            txtRemark.Text = "";
        }

        /// <summary>
        /// 选中一行客户并关闭
        /// </summary>
        private void SelectGuest(DataGridViewRow row)
        {
            // The bound table must have a column named 客户名称, otherwise this lookup fails.
            strGName = row.Cells["客户名称"].Value.ToString();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion

        #region 按钮事件

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Save(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (txtCode.Text == "")
            {
                MessageBox.Show("请先选择要修改的客户", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Save(false);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (txtCode.Text == "")
            {
                MessageBox.Show("请先选择要删除的客户", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The return value of Delete is not checked, so the form clears and rebinds whether or
            // not a row was removed.
            if (MessageBox.Show("确定要删除客户【" + txtName.Text.Trim() + "】吗？", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                bll_Guest.Delete(txtCode.Text);
                ClearText();
                BindList();
            }
        }

        /// <summary>
        /// 按客户名称查询（值以参数传入），选择框时只查本类型
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            string strWhere = "strGuestName like ?";
            // OleDb matches ? placeholders by position, not by name, so parameters must be added
            // in the same order as the ? marks. Typing 钢 gives the value %钢%, and an empty box
            // gives %%.
            List<OleDbParameter> parameters = new List<OleDbParameter> { new OleDbParameter("@strGuestName", OleDbType.VarChar) { Value = "%" + txtName.Text.Trim() + "%" } };
            if (strGuestType != "")
            {
                strWhere += " and strGuestType=?";
                parameters.Add(new OleDbParameter("@strGuestType", OleDbType.VarChar) { Value = strGuestType });
            }
            dgvList.DataSource = bll_Guest.GetList(strWhere, parameters.ToArray()).Tables[0];
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ClearText();
            BindList();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (dgvList.CurrentRow == null)
            {
                MessageBox.Show("请选择客户", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SelectGuest(dgvList.CurrentRow);
        }

        /// <summary>
        /// 点击行载入该记录
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the column header was clicked.
            if (e.RowIndex < 0) return;
            // Column 0 of the bound table is assumed to hold the customer code, and a code that no
            // longer exists returns null and is ignored.
            Model.Guest model = bll_Guest.GetModel(dgvList.Rows[e.RowIndex].Cells[0].Value.ToString());
            if (model == null) return;
            txtCode.Text = model.strGuestCode;
            txtName.Text = model.strGuestName;
            cmbGuestType.Text = model.strGuestType;
            txtAddress.Text = model.strAddress;
            txtPhone.Text = model.strGPhone;
            txtLinkName.Text = model.strLinkName;
            txtRemark.Text = model.strRemark;
        }

        /// <summary>
        /// 作为选择框时双击行即选中
        /// </summary>
        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // In maintenance mode a double-click does nothing beyond the CellClick load that comes
            // before it.
            if (strFlag != "0" && e.RowIndex >= 0)
            {
                SelectGuest(dgvList.Rows[e.RowIndex]);
            }
        }

        #endregion
    }
}
