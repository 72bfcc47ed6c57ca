/*
 * Manages IC card records through a grid and an input panel. Loading the form binds the full list.
 * Clicking a row reloads that record by the grid's first cell and fills the inputs. The add, edit,
 * delete and query buttons all key on the code typed in txtIcCode. Save builds a Model.IcInfo from
 * the inputs, stamps it with the user name held statically by frmLogin, and clears and rebinds
 * only when Add or Update reports a positive count.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace ValdaDex
{
    /// <summary>
    /// IC卡管理
    /// </summary>
    public partial class frmIcMgr : Form
    {
        Bll.IcInfo bll_IcInfo = new Bll.IcInfo();

        public frmIcMgr()
        {
            InitializeComponent();
        }

        private void frmIcMgr_Load(object sender, EventArgs e)
        {
            // Selecting the first entry before anything else gives cmbState.Text a value, so a
            // Save made straight after loading does not send a blank state.
            cmbState.SelectedIndex = 0;
            // An empty condition with no parameters asks GetList for every record; the same call
            // rebinds after each save, delete and refresh.
            BindList("");
        }

        #region 数据操作

        /// <summary>
        /// 绑定列表
        /// </summary>
        private void BindList(string strWhere, params OleDbParameter[] cmdParms)
        {
            // Only the first table of the returned set is shown; the parameters go through in
            // order to fill the ? marks in strWhere.
            dgvList.DataSource = bll_IcInfo.GetList(strWhere, cmdParms).Tables[0];
        }

        /// <summary>
        /// 保存（添加或修改），缺项时提示；卡号即物理号，由操作员录入
        /// </summary>
        private void Save(bool blnAdd)
        {
            // The card code is the key for Exists, Add, Update and Delete, so nothing goes further
            // without it; input of only spaces counts as empty after Trim.
            if (txtIcCode.Text.Trim() == "")
            {
                MessageBox.Show("请输入IC卡物理号", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The duplicate check runs only when adding; an edit with an unknown code is left to
            // Update, and a result of 0 shows the save-failed message.
            if (blnAdd && bll_IcInfo.Exists(txtIcCode.Text.Trim()))
            {
                MessageBox.Show("该IC卡已存在", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Model.IcInfo model = new Model.IcInfo();
            model.strIcCode = txtIcCode.Text.Trim();
            model.strCyNum = txtCyNum.Text.Trim();
            model.strGuset = txtGuset.Text.Trim();
            // The state is stored as the displayed text, and a row click restores it by setting
            // Text again.
            model.strState = cmbState.Text;
            model.datSendTime = dtpSendTime.Value;
            model.datRecycleTime = dtpRecycleTime.Value;
            // The operator name comes from the static field set at login, so this form relies on a
            // login having succeeded first.
            model.strUserName = frmLogin.M_str_name;
            // The registration time is set to now on every save, edits included.
            model.datRegTime = DateTime.Now;
            model.strRemark = txtRemark.Text.Trim();
            // The three spare fields are set to empty strings on both add and edit.
            model.strStr1 = "";
            model.strStr2 = "";
            model.strStr3 = "";
            // Above zero counts as success: 1 affected row clears the inputs and rebinds, while 0
            // keeps the inputs so the user can retry.
            if ((blnAdd ? bll_IcInfo.Add(model) : bll_IcInfo.Update(model)) > 0)
            {
                // ClearText leaves both date pickers at their current values.
                ClearText();
                BindList("");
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
            txtIcCode.Text = "";
            txtCyNum.Text = "";
            txtGuset.Text = "";
            cmbState.SelectedIndex = 0;
            txtRemark.Text = "";
        }

        #endregion

        #region 按钮事件

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Save(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            Save(false);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (txtIcCode.Text.Trim() == "")
            {
                MessageBox.Show("请先选择要删除的IC卡", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("确定要删除IC卡【" + txtIcCode.Text.Trim() + "】吗？", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The return of Delete is not checked, so the inputs are cleared and the list
                // rebound whatever it reports.
                bll_IcInfo.Delete(txtIcCode.Text.Trim());
                ClearText();
                BindList("");
            }
        }

        /// <summary>
        /// 按IC卡物理号查询（值以参数传入）
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The code is wrapped in % on both sides, so "12" matches any code containing 12, and
            // an empty box gives "%%".
            BindList("strIcCode like ?", new OleDbParameter("@strIcCode", OleDbType.VarChar) { Value = "%" + txtIcCode.Text.Trim() + "%" });
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ClearText();
            BindList("");
        }

        /// <summary>
        /// 点击行载入该记录
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header reports row index -1.
            if (e.RowIndex < 0) return;
            // Column 0 is taken to hold the card code; the record is fetched again rather than
            // read from the grid cells.
            Model.IcInfo model = bll_IcInfo.GetModel(dgvList.Rows[e.RowIndex].Cells[0].Value.ToString());
            if (model == null) return;
            txtIcCode.Text = model.strIcCode;
            txtCyNum.Text = model.strCyNum;
            txtGuset.Text = model.strGuset;
            cmbState.Text = model.strState;
            // A date not after the picker's MinDate would be rejected by the picker, so it is
            // skipped and the picker keeps its previous value.
            if (model.datSendTime > dtpSendTime.MinDate) dtpSendTime.Value = model.datSendTime;
            if (model.datRecycleTime > dtpRecycleTime.MinDate) dtpRecycleTime.Value = model.datRecycleTime;
            txtRemark.Text = model.strRemark;
        }

        #endregion
    }
}
