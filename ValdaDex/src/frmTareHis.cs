/*
 * Shows the first table returned by the CarAccount list query in a read-only grid when the form
 * loads.
 */
using System;
using System.Windows.Forms;

namespace ValdaDex
{
    /// <summary>
    /// 皮重记录：各车辆登记的标准皮重（车辆档案）
    /// </summary>
    public partial class frmTareHis : Form
    {
        public frmTareHis()
        {
            InitializeComponent();
        }

        private void frmTareHis_Load(object sender, EventArgs e)
        {
            dgvTare.DataSource = new Bll.CarAccount().GetAllList().Tables[0];
        }
    }
}
