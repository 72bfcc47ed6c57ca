/*
 * Maintains the vehicle register. A grid lists car accounts from Bll.CarAccount, clicking a row
 * loads that record into the input fields, and add, edit and delete write back through the same
 * business object. The state shared between handlers is txtCode, which holds the ID of the loaded
 * record. Edit and delete refuse to run while it is empty. A successful save or a delete clears
 * the fields and rebinds the unfiltered list, so the grid and the inputs stay in step.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace ValdaDex
{
    /// <summary>
    /// 车辆信息
    /// </summary>
    public partial class frmCarInfo : Form
    {
        /// <summary>
        /// One business object serves the form's whole lifetime for listing, lookup, ID creation
        /// and writes.
        /// </summary>
        Bll.CarAccount bll_CarAccount = new Bll.CarAccount();

        public frmCarInfo()
        {
            InitializeComponent();
        }

        private void frmCarInfo_Load(object sender, EventArgs e)
        {
            // Fills the type choices once per load. Save stores whatever Text the box shows, so an
            // empty type is not rejected.
            cmbCarType.Items.AddRange(new Bll.TruckType().GettruckTypeName().ToArray());
            BindList("");
        }

        #region 数据操作

        /// <summary>
        /// 绑定列表
        /// </summary>
        private void BindList(string strWhere, params OleDbParameter[] cmdParms)
        {
            // Callers pass an empty clause for the unfiltered list. The first table of the
            // returned DataSet becomes the grid's source.
            dgvList.DataSource = bll_CarAccount.GetList(strWhere, cmdParms).Tables[0];
        }

        /// <summary>
        /// 保存（添加或修改），缺项时提示；司机存于Str1，备注存于Str2
        /// </summary>
        private void Save(bool blnAdd)
        {
            decimal decCarTare;
            if (txtCarNo.Text.Trim() == "")
            {
                MessageBox.Show("请输入车牌号", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Tare must parse as a decimal, so a blank or text such as "12t" stops the save. The
            // parsed value, not the text, is stored.
            if (!decimal.TryParse(txtCarTare.Text.Trim(), out decCarTare))
            {
                MessageBox.Show("请输入车辆皮重", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Model.CarAccount model = new Model.CarAccount();
            // New records get a generated ID. Edits reuse the loaded ID from txtCode, so the
            // update targets the row that was clicked.
            model.CarAccountID = blnAdd ? bll_CarAccount.AutoCreateSn() : txtCode.Text;
            model.CarNo = txtCarNo.Text.Trim();
            model.RfidNo = txtRfidNo.Text.Trim();
            model.CarTare = decCarTare;
            model.CarType = cmbCarType.Text.Trim();
            // RegTime and OpMan are overwritten on edits too, so they record the last save and the
            // current operator, not the first registration.
            model.RegTime = DateTime.Now;
            model.OpMan = frmLogin.M_str_name;
            model.Str1 = txtDriver.Text.Trim();
            model.Str2 = txtRemark.Text.Trim();
            model.Str3 = "";
            // Add or Update must report more than zero rows to count as saved. Otherwise the
            // inputs are kept so the user can retry.
            if ((blnAdd ? bll_CarAccount.Add(model) : bll_CarAccount.Update(model)) > 0)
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
            txtCarNo.Text = "";
            txtCarTare.Text = "";
            cmbCarType.Text = "";
            txtDriver.Text = "";
            txtRfidNo.Text = "";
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
            // Without a loaded ID there is no record to update, so the edit is refused before Save
            // runs.
            if (txtCode.Text == "")
            {
                MessageBox.Show("请先选择要修改的车辆", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Save(false);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (txtCode.Text == "")
            {
                MessageBox.Show("请先选择要删除的车辆", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("确定要删除车辆【" + txtCarNo.Text.Trim() + "】吗？", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // After confirmation the record is removed by ID, and the form returns to the
                // empty, unfiltered state.
                bll_CarAccount.Delete(txtCode.Text);
                ClearText();
                BindList("");
            }
        }

        /// <summary>
        /// 按车牌号查询（值以参数传入）
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Reuses the car-number input as a substring filter. Typing "A12" binds "%A12%", so
            // any plate containing it matches, and an empty box binds "%%".
            BindList("CarNo like ?", new OleDbParameter("@CarNo", OleDbType.VarChar) { Value = "%" + txtCarNo.Text.Trim() + "%" });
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
            // Header clicks report row -1 and are ignored.
            if (e.RowIndex < 0) return;
            // Column 0 of the grid is taken as the record ID. The record is reread through the
            // business layer rather than copied from the grid cells.
            Model.CarAccount model = bll_CarAccount.GetModel(dgvList.Rows[e.RowIndex].Cells[0].Value.ToString());
            if (model == null) return;
            txtCode.Text = model.CarAccountID;
            txtCarNo.Text = model.CarNo;
            txtCarTare.Text = model.CarTare.ToString();
            cmbCarType.Text = model.CarType;
            txtDriver.Text = model.Str1;
            txtRfidNo.Text = model.RfidNo;
            txtRemark.Text = model.Str2;
        }

        #endregion
    }
}
