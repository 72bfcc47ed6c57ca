/*
 * Maintains goods records through Bll.Goods and also serves as a goods picker when it is opened
 * modally. Clicking a grid row loads that record by its first-cell key into the inputs, and the
 * filled txtCode is what Edit and Delete require. In modal mode the Select button or a
 * double-click on a row copies name, spec and price from that row into public fields, sets
 * DialogResult.OK and closes the form. The caller should read those fields only after an OK
 * result.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace ValdaDex
{
    /// <summary>
    /// 货物信息；由过磅窗体以ShowDialog打开时作为货物选择框
    /// </summary>
    public partial class frmGoodManager : Form
    {
        /// <summary>
        /// One business-layer instance is shared by all handlers for listing, loading, saving and
        /// deleting goods.
        /// </summary>
        Bll.Goods bll_Goods = new Bll.Goods();

        /// <summary>
        /// 选中的货物名称、规格型号、单价（取消时为null）
        /// </summary>
        public string strGoodName;
        public string strGoodOrder;
        public string strGoodPrice;

        public frmGoodManager()
        {
            InitializeComponent();
        }

        private void frmGoodManager_Load(object sender, EventArgs e)
        {
            // Modal is true only while the form is shown with ShowDialog, so the Select button
            // appears only when the form acts as a picker.
            btnSelect.Visible = this.Modal;
            BindList("");
        }

        #region 数据操作

        /// <summary>
        /// 绑定列表
        /// </summary>
        private void BindList(string strWhere, params OleDbParameter[] cmdParms)
        {
            // Only the first table is shown, and the picker code reads its column names, so the
            // names returned by GetList must match those in SelectGood.
            dgvList.DataSource = bll_Goods.GetList(strWhere, cmdParms).Tables[0];
        }

        /// <summary>
        /// 保存（添加或修改），缺项时提示；助记符取货物名称的拼音首字母
        /// </summary>
        private void Save(bool blnAdd)
        {
            decimal decPrice;
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("请输入货物名称", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A price that is empty or not a decimal blocks the save; the spec field may be left
            // empty.
            if (!decimal.TryParse(txtPrice.Text.Trim(), out decPrice))
            {
                MessageBox.Show("请输入单价", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Model.Goods model = new Model.Goods();
            // Editing builds a fresh model keyed by the loaded code instead of loading the stored
            // one, so every field set below replaces what was stored.
            model.GoodId = blnAdd ? bll_Goods.AutoCreateSn() : txtCode.Text;
            model.GoodName = txtName.Text.Trim();
            // The mnemonic is recomputed from the name on every save, so renaming a good also
            // updates its mnemonic.
            model.GoodsCode = zhimeisoft.CZGL.Library.GetFirChar.GetUpper(model.GoodName);
            model.GoodOrder = txtOrder.Text.Trim();
            model.Price = decPrice;
            model.UpDateTime = DateTime.Now;
            // The three spare string fields are written as empty strings on both add and edit.
            model.Str1 = "";
            model.Str2 = "";
            model.Str3 = "";
            // A result above zero counts as success and resets the form; otherwise the inputs stay
            // for another try.
            if ((blnAdd ? bll_Goods.Add(model) : bll_Goods.Update(model)) > 0)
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
            txtOrder.Text = "";
            txtPrice.Text = "";
        }

        /// <summary>
        /// 选中一行货物并关闭
        /// </summary>
        private void SelectGood(DataGridViewRow row)
        {
            // Values are read from the grid row by column name, not reloaded from storage, and are
            // returned as strings; a column missing from the list would throw here.
            strGoodName = row.Cells["产品名称"].Value.ToString();
            strGoodOrder = row.Cells["物料型号"].Value.ToString();
            strGoodPrice = row.Cells["单价"].Value.ToString();
            // Setting DialogResult to OK is what tells the ShowDialog caller that the three fields
            // hold a choice.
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
                MessageBox.Show("请先选择要修改的货物", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Save(false);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (txtCode.Text == "")
            {
                MessageBox.Show("请先选择要删除的货物", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("确定要删除货物【" + txtName.Text.Trim() + "】吗？", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                bll_Goods.Delete(txtCode.Text);
                ClearText();
                BindList("");
            }
        }

        /// <summary>
        /// 按货物名称查询（值以参数传入）
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            BindList("GoodName like ?", new OleDbParameter("@GoodName", OleDbType.VarChar) { Value = "%" + txtName.Text.Trim() + "%" });
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ClearText();
            BindList("");
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty, so there is nothing to pick.
            if (dgvList.CurrentRow == null)
            {
                MessageBox.Show("请选择货物", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SelectGood(dgvList.CurrentRow);
        }

        /// <summary>
        /// 点击行载入该记录
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is the column header, which has no record.
            if (e.RowIndex < 0) return;
            // The first cell must hold GoodId; the record is fetched again so the inputs show the
            // stored values.
            Model.Goods model = bll_Goods.GetModel(dgvList.Rows[e.RowIndex].Cells[0].Value.ToString());
            if (model == null) return;
            txtCode.Text = model.GoodId;
            txtName.Text = model.GoodName;
            txtOrder.Text = model.GoodOrder;
            txtPrice.Text = model.Price.ToString();
        }

        /// <summary>
        /// 作为选择框时双击行即选中
        /// </summary>
        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click also raises CellClick, so the row is loaded first; the choice itself
            // is made only in picker mode and never on the header row.
            if (this.Modal && e.RowIndex >= 0)
            {
                SelectGood(dgvList.Rows[e.RowIndex]);
            }
        }

        #endregion
    }
}
