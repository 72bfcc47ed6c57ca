/*
 * Maintains truck types. The grid lists the records, and clicking a row loads one into the text
 * boxes; add, edit, delete and query work from those boxes and then rebind the grid. txtCode is
 * read-only and is filled only by a row click, so an empty code means no record is selected. Edit
 * and delete check this before they act. After a successful change the boxes are cleared and the
 * full list is reloaded.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace ValdaDex
{
    /// <summary>
    /// 车辆类型
    /// </summary>
    public partial class frmTruckType : Form
    {
        Bll.TruckType bll_TruckType = new Bll.TruckType();

        public frmTruckType()
        {
            InitializeComponent();
        }

        private void frmTruckType_Load(object sender, EventArgs e)
        {
            BindList("");
        }

        #region 数据操作

        /// <summary>
        /// 绑定列表
        /// </summary>
        private void BindList(string strWhere, params OleDbParameter[] cmdParms)
        {
            // An empty condition with no parameters lists every record. The query passes OleDb
            // positional "?" placeholders, which bind by order, not by name.
            dgvList.DataSource = bll_TruckType.GetList(strWhere, cmdParms).Tables[0];
        }

        /// <summary>
        /// 保存（添加或修改），缺项时提示
        /// </summary>
        private void Save(bool blnAdd)
        {
            decimal decMaxWet, decMinWet;
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("请输入车型名称", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The weight must parse as a decimal after trimming: "12.5" is accepted, while "" or
            // "abc" shows a message and stops the save.
            if (!decimal.TryParse(txtMaxWet.Text.Trim(), out decMaxWet))
            {
                MessageBox.Show("请输入最大载重量", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!decimal.TryParse(txtMinWet.Text.Trim(), out decMinWet))
            {
                MessageBox.Show("请输入最小载重量", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Model.TruckType model = new Model.TruckType();
            // Adding takes a new serial from AutoCreateSn. Editing reuses the code loaded from the
            // selected row, which is how Update finds the record.
            model.strCode = blnAdd ? bll_TruckType.AutoCreateSn() : txtCode.Text;
            model.strName = txtName.Text.Trim();
            model.decMaxWet = decMaxWet;
            model.decMinWet = decMinWet;
            // The registration time and user are reset to now and to the logged-in user on every
            // save, edits included.
            model.datRegTime = DateTime.Now;
            model.strUserName = frmLogin.M_str_name;
            model.strRemark = txtRemark.Text.Trim();
            // Add and Update return a count. Any value above zero is a success and clears the
            // form; otherwise the inputs stay so the user can retry.
            if ((blnAdd ? bll_TruckType.Add(model) : bll_TruckType.Update(model)) > 0)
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
            txtMaxWet.Text = "";
            txtMinWet.Text = "";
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
            if (txtCode.Text == "")
            {
                MessageBox.Show("请先选择要修改的车型", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Save(false);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (txtCode.Text == "")
            {
                MessageBox.Show("请先选择要删除的车型", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("确定要删除车型【" + txtName.Text.Trim() + "】吗？", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                bll_TruckType.Delete(txtCode.Text);
                ClearText();
                BindList("");
            }
        }

        /// <summary>
        /// 按车型名称查询（值以参数传入）
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Wrapping the name in % makes LIKE match it anywhere, so "ab" finds "xaby". An empty
            // box gives "%%", which matches every non-null name.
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
            // A header click reports RowIndex -1.
            if (e.RowIndex < 0) return;
            // The first column's value is used as the code to fetch the full record, rather than
            // reading the other grid cells.
            Model.TruckType model = bll_TruckType.GetModel(dgvList.Rows[e.RowIndex].Cells[0].Value.ToString());
            // If no record is found, the boxes are left unchanged.
            if (model == null) return;
            txtCode.Text = model.strCode;
            txtName.Text = model.strName;
            txtMaxWet.Text = model.decMaxWet.ToString();
            txtMinWet.Text = model.decMinWet.ToString();
            txtRemark.Text = model.strRemark;
        }

        #endregion
    }
}
