/*
 * A modal dialog that compares the typed text with the PassWord application setting.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace ScaleService
{
	/// <summary>
	/// 密码验证：与配置文件 PassWord 相符才返回 OK
	/// </summary>
	public partial class frmPassWord : DevComponents.DotNetBar.Office2007Form
	{
		public frmPassWord()
		{
			InitializeComponent();
		}

		#region 按钮事件
		/// <summary>
		/// 确定：空密码不受理，密码错误不关闭
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnOK_Click(object sender, EventArgs e)
		{
			if(txtPassWord.Text == "")
			{
				DevComponents.DotNetBar.MessageBoxEx.Show("请输入密码！");
				txtPassWord.Focus();
				return;
			}

			// The comparison is exact and case-sensitive. If the setting is missing it reads as
			// null, so no non-empty entry can match.
			if(txtPassWord.Text == ConfigurationManager.AppSettings["PassWord"])
			{
				// Setting DialogResult closes the modal dialog. A wrong password leaves it open
				// with the box cleared.
				this.DialogResult = DialogResult.OK;
			}
			else
			{
				DevComponents.DotNetBar.MessageBoxEx.Show("密码错误！");
				txtPassWord.Text = "";
				txtPassWord.Focus();
			}
		}
		#endregion
	}
}
