/*
 * Lists weighing records from a time range, optionally filtered by plate number. The last query's
 * condition and values are kept in fields, so the summary report covers exactly the records shown.
 * The picture and reprint buttons act on the serial number in column 0 of the selected row.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;

namespace ValdaDex
{
    /// <summary>
    /// 称重记录：按时间段和车牌号查询，查看图片、补打磅单、汇总报表
    /// </summary>
    public partial class frmQueryRecord : Form
    {
        Bll.Standard bll_Standard = new Bll.Standard();
        string strWhere = string.Empty;//当前所显示记录的查询条件
        List<string> lstValues = new List<string>();//查询条件中各 ? 的值，依次

        public frmQueryRecord()
        {
            InitializeComponent();
            // The default range runs from today 00:00:00 to 23:59:59.
            dtpStart.Value = DateTime.Today;
            dtpEnd.Value = DateTime.Today.AddDays(1).AddSeconds(-1);
        }

        private void frmQueryRecord_Load(object sender, EventArgs e)
        {
            // Opening the form runs the default query.
            btnQuery_Click(sender, e);
        }

        #region 查询
        /// <summary>
        /// 查询：按一次称重时间（FirstTime）筛选，只有一次称重的未完成记录也能查到；值以参数传入
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            strWhere = "FirstTime>=? and FirstTime<=?";
            // Both dates are sent as yyyy-MM-dd HH:mm:ss text, and the list order must match the
            // order of the ? marks.
            lstValues = new List<string> { dtpStart.Value.ToString("yyyy-MM-dd HH:mm:ss"), dtpEnd.Value.ToString("yyyy-MM-dd HH:mm:ss") };
            if (txtCarNo.Text.Trim() != "")
            {
                strWhere += " and CarNo like ?";
                // For the plate "A1" this adds "%A1%" as the third value.
                lstValues.Add("%" + txtCarNo.Text.Trim() + "%");
            }
            dgvRecord.DataSource = bll_Standard.GetList(strWhere, Parameters()).Tables[0];
        }

        /// <summary>
        /// 当前查询条件的参数（每条命令各用一组新的）
        /// </summary>
        private OleDbParameter[] Parameters()
        {
            // OleDb fills ? marks by position, so every parameter can share one name; new objects
            // are built because a parameter cannot belong to two commands' collections at once.
            return lstValues.ConvertAll(s => new OleDbParameter("@Value", OleDbType.VarChar) { Value = s }).ToArray();
        }

        /// <summary>
        /// 所选记录的流水号，未选时提示并返回""
        /// </summary>
        private string GetSerialNumber()
        {
            if (dgvRecord.CurrentRow == null)
            {
                MessageBox.Show("请先选择一条称重记录", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return "";
            }
            // Column 0 of the grid is taken to hold the serial number.
            return dgvRecord.CurrentRow.Cells[0].Value.ToString();
        }
        #endregion

        #region 图片、补打、汇总
        private void btnPicture_Click(object sender, EventArgs e)
        {
            string strSerial = GetSerialNumber();
            if (strSerial == "") return;
            new frmPictures(strSerial, "").ShowDialog();
        }

        /// <summary>
        /// 补打磅单
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // With no row selected, GetSerialNumber shows its message and "" is passed on; the
            // print dialog opens only if a record comes back.
            Model.Standard model = bll_Standard.GetStandardFromSerialNumber(GetSerialNumber());
            if (model == null) return;
            new frmPoundPrint(model).ShowDialog();
        }

        /// <summary>
        /// 所显示记录的汇总报表
        /// </summary>
        private void btnSumReport_Click(object sender, EventArgs e)
        {
            // The stored condition is used rather than the current inputs, so changing the filters
            // without querying again does not change the report.
            new frmSumReport(strWhere, Parameters()).ShowDialog();
        }
        #endregion
    }
}
