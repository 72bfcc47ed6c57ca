using System;
using System.Windows.Forms;

namespace ValdaDex
{
    /// <summary>
    /// 过磅记录：已完成二次称重的记录（IsCancel为"2"，只有一次称重的为"1"）
    /// </summary>
    public partial class frmWetHis : Form
    {
        public frmWetHis()
        {
            InitializeComponent();
        }

        private void frmWetHis_Load(object sender, EventArgs e)
        {
            // Only records with IsCancel '2' are listed, meaning both weighings were done.
            dgvWet.DataSource = new Bll.Standard().GetList("IsCancel='2'").Tables[0];
        }
    }
}
