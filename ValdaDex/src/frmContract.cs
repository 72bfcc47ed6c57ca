/*
 * Lets the user list, search, add, edit and delete contracts, each tied to a guest and a goods
 * item picked from combo boxes that are filled at load. Clicking a grid row reloads that contract
 * by its key into the inputs. The key left in txtCode is what Edit and Delete require. Save
 * validates the inputs, fills a Model.Contract and hands it to Bll.Contract. After a successful
 * write the inputs are cleared and the grid is rebound with no filter.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace ValdaDex
{
    /// <summary>
    /// 合同管理
    /// </summary>
    public partial class frmContract : Form
    {
        /// <summary>
        /// One business-layer instance is shared by every handler on the form for listing, loading,
        /// saving and deleting.
        /// </summary>
        Bll.Contract bll_Contract = new Bll.Contract();

        public frmContract()
        {
            InitializeComponent();
        }

        private void frmContract_Load(object sender, EventArgs e)
        {
            // Display and value members are set before DataSource, so each list binds straight
            // away with names shown and codes returned as SelectedValue, which Save later stores.
            cmbGuest.DisplayMember = "strGuestName";
            cmbGuest.ValueMember = "strGuestCode";
            cmbGuest.DataSource = new Bll.Guest().BindCmbList();
            cmbGoods.DisplayMember = "GoodName";
            cmbGoods.ValueMember = "GoodId";
            cmbGoods.DataSource = new Bll.Goods().BindCmbList();
            // Preselects the first entry of type and state; Save stores their Text as it stands.
            cmbType.SelectedIndex = 0;
            cmbState.SelectedIndex = 0;
            BindList("");
        }

        #region 数据操作

        /// <summary>
        /// 绑定列表
        /// </summary>
        private void BindList(string strWhere, params OleDbParameter[] cmdParms)
        {
            // Only the first table of the returned set is shown. An empty strWhere with no
            // parameters lists every contract.
            dgvList.DataSource = bll_Contract.GetList(strWhere, cmdParms).Tables[0];
        }

        /// <summary>
        /// 保存（添加或修改），缺项时提示。
        /// decRemain、decRemainMoney是已购数量和使用金额，过磅时累加，新合同为0，修改时保留
        /// </summary>
        private void Save(bool blnAdd)
        {
            decimal decPrice, decPreNum, decPreMoney;
            // The checks run in this order and stop at the first failure, so one warning shows at
            // a time and nothing is written until every field passes.
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("请输入合同名称", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (cmbGuest.SelectedValue == null)
            {
                MessageBox.Show("请选择客户", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (cmbGoods.SelectedValue == null)
            {
                MessageBox.Show("请选择货物", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Price, quantity and amount must parse as decimals under the current culture; "12.5"
            // passes, while an empty box or "12,5,0" fails and blocks the save.
            if (!decimal.TryParse(txtPrice.Text.Trim(), out decPrice))
            {
                MessageBox.Show("请输入单价", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!decimal.TryParse(txtPreNum.Text.Trim(), out decPreNum))
            {
                MessageBox.Show("请输入合同数量", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!decimal.TryParse(txtPreMoney.Text.Trim(), out decPreMoney))
            {
                MessageBox.Show("请输入合同金额", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Editing starts from the stored record rather than a new object, so fields the form
            // never sets keep their saved values.
            Model.Contract model = blnAdd ? new Model.Contract() : bll_Contract.GetModel(txtCode.Text);
            // If the code in txtCode no longer matches a stored contract, Save returns without a
            // message.
            if (model == null) return;
            if (blnAdd)
            {
                // Only a new contract gets a generated code, and its running totals start at zero.
                model.strCode = bll_Contract.AutoCreateCode();
                model.decRemain = 0;
                model.decRemainMoney = 0;
            }
            model.strType = cmbType.Text;
            model.strName = txtName.Text.Trim();
            model.strGuestCode = cmbGuest.SelectedValue.ToString();
            model.GoodId = cmbGoods.SelectedValue.ToString();
            model.decPrice = decPrice;
            // Only the date part is kept, so a picker reading 2:30 PM is stored at midnight of
            // that day.
            model.datSTime = dtpSTime.Value.Date;
            model.datETime = dtpETime.Value.Date;
            model.decPreNum = decPreNum;
            model.decPreMoney = decPreMoney;
            model.strContractState = cmbState.Text;
            // Every save, add or edit, overwrites the recorded user and registration time with the
            // value in frmLogin.M_str_name and the current time.
            model.strUserName = frmLogin.M_str_name;
            model.datRegTime = DateTime.Now;
            model.strRemark = txtRemark.Text.Trim();
            // A result above zero counts as success; zero or less leaves the inputs in place so
            // the user can retry.
            if ((blnAdd ? bll_Contract.Add(model) : bll_Contract.Update(model)) > 0)
            {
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
            txtCode.Text = "";
            txtName.Text = "";
            txtPrice.Text = "";
            txtPreNum.Text = "";
            txtPreMoney.Text = "";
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
            // txtCode is filled only by a grid click, so an empty code means no contract has been
            // loaded.
            if (txtCode.Text == "")
            {
                MessageBox.Show("请先选择要修改的合同", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Save(false);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (txtCode.Text == "")
            {
                MessageBox.Show("请先选择要删除的合同", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Deletion happens only on Yes. The return value of Delete is not checked, and the
            // inputs and grid are reset in either case.
            if (MessageBox.Show("确定要删除合同【" + txtName.Text.Trim() + "】吗？", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                bll_Contract.Delete(txtCode.Text);
                ClearText();
                BindList("");
            }
        }

        /// <summary>
        /// 按合同名称查询（值以参数传入）
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // OleDb binds "?" placeholders by position, not by name, so the single parameter fills
            // the single "?"; typing "abc" sends "%abc%", and an empty box sends "%%".
            BindList("strName like ?", new OleDbParameter("@strName", OleDbType.VarChar) { Value = "%" + txtName.Text.Trim() + "%" });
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
            // A negative row index means the column header was clicked, which has no record to
            // load.
            if (e.RowIndex < 0) return;
            // The first cell of the row must hold the contract code; the record is reloaded from
            // storage, not read from the grid.
            Model.Contract model = bll_Contract.GetModel(dgvList.Rows[e.RowIndex].Cells[0].Value.ToString());
            if (model == null) return;
            txtCode.Text = model.strCode;
            txtName.Text = model.strName;
            cmbType.Text = model.strType;
            cmbGuest.SelectedValue = model.strGuestCode;
            cmbGoods.SelectedValue = model.GoodId;
            txtPrice.Text = model.decPrice.ToString();
            // Setting a picker's Value below its MinDate throws, so a stored date at or before
            // that limit leaves the picker unchanged.
            if (model.datSTime > dtpSTime.MinDate) dtpSTime.Value = model.datSTime;
            if (model.datETime > dtpETime.MinDate) dtpETime.Value = model.datETime;
            txtPreNum.Text = model.decPreNum.ToString();
            txtPreMoney.Text = model.decPreMoney.ToString();
            cmbState.Text = model.strContractState;
            txtRemark.Text = model.strRemark;
        }

        #endregion
    }
}
