/*
 * Edits the serial-port appSettings in a small dialog. Each combo box's Tag names its key, so Load
 * and Save simply walk the combo boxes placed directly on the form. Load shows the stored value
 * for each key, and Save writes each box's text back and then reloads the section.
 */
using System;
using System.Configuration;
using System.IO.Ports;
using System.Windows.Forms;

namespace ValdaDex
{
    /// <summary>
    /// 仪表通信：编辑程序配置文件中的串口设置（SerialComm读取的同一组键）
    /// </summary>
    public partial class frmCommDataSet : Form
    {
        /// <summary>
        /// 程序的配置文件（每次打开窗口时重新读取，保存后不必重启即可看到新设置）
        /// </summary>
        Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

        public frmCommDataSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 填充可选项并显示当前设置；各下拉框的Tag为其appSettings键
        /// </summary>
        private void frmCommDataSet_Load(object sender, EventArgs e)
        {
            // Port, parity and stop-bit choices come from the machine and the SerialPort enums.
            // Baud rate and data bits use fixed designer lists.
            cboPortName.Items.AddRange(SerialPort.GetPortNames());
            cboParity.Items.AddRange(Enum.GetNames(typeof(Parity)));
            cboStopBits.Items.AddRange(Enum.GetNames(typeof(StopBits)));
            foreach (Control c in this.Controls)
            {
                ComboBox cbo = c as ComboBox;
                if (cbo == null)
                {
                    continue;
                }
                KeyValueConfigurationElement item = config.AppSettings.Settings[cbo.Tag.ToString()];
                // A stored value missing from the list, such as a port no longer present, is added
                // so it still shows. A missing key shows a blank box.
                if (item != null && !cbo.Items.Contains(item.Value))
                {
                    cbo.Items.Add(item.Value);
                }
                cbo.Text = item == null ? "" : item.Value;
            }
        }

        #region 按钮事件处理区
        private void btnSave_Click(object sender, EventArgs e)
        {
            foreach (Control c in this.Controls)
            {
                if (c is ComboBox)
                {
                    // Removing first makes the key hold only the new value instead of sitting
                    // beside an old one. Blank boxes are saved as empty strings.
                    config.AppSettings.Settings.Remove(c.Tag.ToString());
                    config.AppSettings.Settings.Add(c.Tag.ToString(), c.Text.Trim());
                }
            }
            config.Save(ConfigurationSaveMode.Modified);
            // Without the refresh, ConfigurationManager.AppSettings in this process would keep
            // returning the values it cached before the save.
            ConfigurationManager.RefreshSection("appSettings");
            MessageBox.Show("保存成功", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
