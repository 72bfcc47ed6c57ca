/*
 * Edits four entries of the [System] section in the program's Systems.dll INI file. The Load event
 * fills the controls, and the save button writes the values back and then closes the form with OK.
 */
using System;
using System.Windows.Forms;

namespace ScaleService
{
	/// <summary>
	/// 系统配置：编辑 Systems.dll 中 [System] 的秤台名称、计量单位、误差值、自动启动
	/// </summary>
	public partial class frmSystemConfig : DevComponents.DotNetBar.Office2007Form
	{
		zhimeisoft.CZGL.Library.OperateIni ini = new zhimeisoft.CZGL.Library.OperateIni(Application.StartupPath + "\\Systems.dll");

		public frmSystemConfig()
		{
			InitializeComponent();
		}

		#region 窗体载入事件
		private void frmSystemConfig_Load(object sender, EventArgs e)
		{
			txtScaleName.Text = ini.ReadString("System", "ScaleName");
			txtMeasureUnit.Text = ini.ReadString("System", "MeasureUnit");
			txtErrorValue.Text = ini.ReadString("System", "ErrorValue");
			// Any IsAutoRun value other than exactly "1" leaves the box unchecked, including a
			// missing key, which reads as "".
			chkIsAutoRun.Checked = ini.ReadString("System", "IsAutoRun") == "1";
		}
		#endregion

		#region 按钮事件
		/// <summary>
		/// 保存，重新启动服务后生效
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnSave_Click(object sender, EventArgs e)
		{
			// Each WriteString rereads and rewrites the whole file, so saving rewrites it four
			// times. Values are trimmed but not otherwise validated.
			ini.WriteString("System", "ScaleName", txtScaleName.Text.Trim());
			ini.WriteString("System", "MeasureUnit", txtMeasureUnit.Text.Trim());
			ini.WriteString("System", "ErrorValue", txtErrorValue.Text.Trim());
			ini.WriteString("System", "IsAutoRun", chkIsAutoRun.Checked ? "1" : "0");
			this.DialogResult = DialogResult.OK;
		}
		#endregion
	}
}
