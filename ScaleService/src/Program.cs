/*
 * Starts the WinForms application with visual styles and runs the main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace ScaleService
{
	static class Program
	{
		/// <summary>
		/// 应用程序的主入口点：磅秤服务主界面
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new frmMain());
		}
	}
}
