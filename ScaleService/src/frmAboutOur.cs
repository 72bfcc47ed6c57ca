/*
 * A fixed about dialog whose version label is filled from the executing assembly's version when
 * the form is constructed.
 */
using System.Reflection;

namespace ScaleService
{
	/// <summary>
	/// 关于我们
	/// </summary>
	public partial class frmAboutOur : DevComponents.DotNetBar.Office2007Form
	{
		public frmAboutOur()
		{
			InitializeComponent();
			lblVersion.Text = "版本：" + Assembly.GetExecutingAssembly().GetName().Version.ToString();
		}
	}
}
