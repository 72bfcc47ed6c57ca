/*
 * Edits settings stored in the INI-format file Systems.dll beside the executable. On load,
 * ReadWrite(false) copies each stored value into the control whose Tag names its section and key,
 * and the save button writes them back with ReadWrite(true). Only the children of the form's
 * direct child controls are visited, so a tagged control must sit inside a container such as a
 * group box.
 */
using System;
using System.Windows.Forms;
using zhimeisoft.CZGL.Library;

namespace ValdaDex
{
    /// <summary>
    /// 参数设置：编辑Systems.dll中的配置项
    /// </summary>
    public partial class frmSysConfig : Form
    {
        /// <summary>
        /// One reader/writer serves both loading and saving.
        /// </summary>
        OperateIni ini = new OperateIni(Application.StartupPath + "\\Systems.dll");

        public frmSysConfig()
        {
            InitializeComponent();
        }

        private void frmSysConfig_Load(object sender, EventArgs e)
        {
            ReadWrite(false);
        }

        #region 读写配置
        /// <summary>
        /// 读取或保存各分组中Tag为"节,键"的控件；复选框对应0/1
        /// </summary>
        private void ReadWrite(bool blnSave)
        {
            foreach (Control grp in this.Controls)
            {
                foreach (Control c in grp.Controls)
                {
                    if (c.Tag == null)
                    {
                        continue;
                    }
                    // A Tag of "A,B" gives section "A" and key "B"; any text after a second comma
                    // is ignored.
                    string[] strKey = c.Tag.ToString().Split(',');
                    CheckBox chk = c as CheckBox;
                    if (blnSave)
                    {
                        // A check box is stored as "1" or "0"; any other control stores its
                        // trimmed Text.
                        ini.WriteString(strKey[0], strKey[1], chk != null ? (chk.Checked ? "1" : "0") : c.Text.Trim());
                    }
                    else if (chk != null)
                    {
                        // Any stored value other than exactly "1" leaves the box unchecked.
                        chk.Checked = ini.ReadString(strKey[0], strKey[1]) == "1";
                    }
                    else
                    {
                        c.Text = ini.ReadString(strKey[0], strKey[1]);
                    }
                }
            }
        }
        #endregion

        #region 按钮事件处理区
        private void btnSave_Click(object sender, EventArgs e)
        {
            ReadWrite(true);
            MessageBox.Show("保存成功", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
