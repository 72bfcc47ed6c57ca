/*
 * Car-number picker dialog. It opens with every registered vehicle, narrows the list as the plate
 * box changes, and returns the chosen or typed plate through returnCarNumber. A caller should read
 * that field only after the dialog closes with OK.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace ValdaDex
{
    /// <summary>
    /// 选择车号：列出登记的车辆，输入时按车牌号筛选
    /// </summary>
    public partial class frmCarNo : Form
    {
        Bll.CarAccount bll_CarAccount = new Bll.CarAccount();

        /// <summary>
        /// 选定的车牌号（取消时为null）
        /// </summary>
        public string returnCarNumber;

        /// <summary>
        /// user：调用方传入的操作员，本窗体不用
        /// </summary>
        public frmCarNo(string user)
        {
            InitializeComponent();
        }

        private void frmCarNo_Load(object sender, EventArgs e)
        {
            dgvList.DataSource = bll_CarAccount.GetAllList().Tables[0];
        }

        /// <summary>
        /// 按输入的车牌号筛选（值以参数传入）
        /// </summary>
        private void txtCarNo_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke and also when a row click fills the box, so picking a row
            // narrows the grid to plates containing that text.
            dgvList.DataSource = bll_CarAccount.GetList("CarNo like ?", new OleDbParameter("@CarNo", OleDbType.VarChar) { Value = "%" + txtCarNo.Text.Trim() + "%" }).Tables[0];
        }

        /// <summary>
        /// 点击行取该车牌号
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            txtCarNo.Text = dgvList.Rows[e.RowIndex].Cells["车牌号"].Value.ToString();
        }

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The first click of a double-click has already copied the plate into the box, so this
            // only confirms it through btnOK's check.
            if (e.RowIndex >= 0) btnOK.PerformClick();
        }

        /// <summary>
        /// 确定：返回输入框中的车牌号（点选的或录入的）
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtCarNo.Text.Trim() == "")
            {
                MessageBox.Show("请输入车牌号", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            returnCarNumber = txtCarNo.Text.Trim();
            // A DialogResult of OK is what tells the caller that a plate was chosen.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
