using System;
using System.Windows.Forms;

namespace ValdaDex
{
    /// <summary>
    /// 遥控信息（报警记录）
    /// </summary>
    public partial class frmWireAlarm : Form
    {
        Bll.Alarm bll_Alarm = new Bll.Alarm();

        public frmWireAlarm()
        {
            InitializeComponent();
        }

        private void frmWireAlarm_Load(object sender, EventArgs e)
        {
            dgvAlarm.DataSource = bll_Alarm.GetAllList().Tables[0];
        }

        /// <summary>
        /// 查看所选报警的图片，第一列为编号
        /// </summary>
        private void btnPicture_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty or nothing is selected.
            if (dgvAlarm.CurrentRow == null)
            {
                MessageBox.Show("请先选择一条报警记录", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The first column holds the alarm code passed to frmPictures.
            new frmPictures(dgvAlarm.CurrentRow.Cells[0].Value.ToString(), "Alarm").ShowDialog();
        }

        /// <summary>
        /// 清空所有报警记录
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("确定要清空所有遥控信息吗？", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // Takes no filter: every alarm record is removed, as the prompt warns.
                bll_Alarm.Delete();
                // Reload so the grid shows the now empty table.
                frmWireAlarm_Load(sender, e);
            }
        }
    }
}
