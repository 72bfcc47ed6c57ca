/*
 * Runs a tray-resident, borderless window that polls a serial scale and republishes its reading
 * through shared memory. Starting the service, by button or by the IsAutoRun setting, creates the
 * SerialComm object and enables two 200 ms timers. tmrReadData parses each reading into the LED
 * display and WeightData, and tmrSendData copies WeightData into the shared memory. The read timer
 * must only run while getMSComm is set. Closing the window only hides it, so the process ends
 * through the password-checked exit item or the shutdown paths, which close the port, write "0" to
 * shared memory ten times and kill the process.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;


namespace ScaleService
{
	/// <summary>
	/// frmMain 的摘要说明。
	/// </summary>
	public partial class frmMain : DevComponents.DotNetBar.Office2007Form
	{
		private System.Windows.Forms.NotifyIcon notify;
		private System.Windows.Forms.ContextMenuStrip Menu;
		private System.Windows.Forms.Timer tmrReadData;
		private System.Windows.Forms.ToolStripMenuItem 参数设置ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 关于我们ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 退出软件ToolStripMenuItem;
		private System.Windows.Forms.Timer tmrSendData;
		private System.Windows.Forms.ToolStripMenuItem 系统配置ToolStripMenuItem;

		// 需要通过 SendMessage ,WM_SYSCOMMAND 来实现窗体移动
		[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessage")]
		public static extern int SendMessage(int hWnd, int wMsg,int wParam,int lParam); // Send Mesaage 函数
		[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
		public static extern int ReleaseCapture();

		private const int WM_QUERYENDSESSION=0x0011;		// 该消息在Windows系统查询应用程序是否可以被终止时发出.
		public const int WM_SysCommand = 0x0112; //系统消息
		public const int SC_MOVE = 0xF012;
		private DevComponents.DotNetBar.Controls.GroupPanel grpFill;
		private DevComponents.DotNetBar.LabelX lblScaleName;
		private DevComponents.DotNetBar.LabelX lblMeasureUnit;
		private DevComponents.DotNetBar.ButtonX btnStart;
		private DevComponents.DotNetBar.LabelX lblScaleState;
		private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;
		private LEDNumber.Shachen.WinControl.LEDNumber.LEDNumber ledWeightData;
		private PictureBox picClose;
		private DevComponents.DotNetBar.ButtonX btnStop;
		private ToolStripMenuItem 帮助文档ToolStripMenuItem;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Latest reading as text, written by the read timer and read by the send timer; it stays
		/// null until the first read tick.
		/// </summary>
		public string WeightData
		{
			get
			{
				return weightData;
			}
			set
			{
				weightData = value;
			}
	}
		SysFun.SysFun readIni = new SysFun.SysFun();
		private string strScaleName = "";
		private string strMeasureUnit = "";
		private decimal decErrorValue = 0.0m;
		private string weightData;
		//声明串口通讯对象
		SerialComm.SerialComm getMSComm = null;
		//声明共享内存
		ValdaDex.ZmSharedMemory sharedMemory = null;
		//声明操作系统是否关机
		//解决关机过程中无法关闭串口的BUG
		private bool isOsShutDown = false;

		/// <summary>
		/// 构造函数
		/// </summary>
		public frmMain()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			//实例化共享内存
			sharedMemory = new ValdaDex.ZmSharedMemory();
		}

		#region 窗体载入事件
		/// <summary>
		/// 窗体加载时的事件处理过程
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmMain_Load(object sender, EventArgs e)
		{
			// Both timers are given a 200 ms period, and the send timer starts at once, so shared
			// memory is written on every tick even before the serial port is opened.
			tmrReadData.Enabled = false;
			tmrReadData.Interval = 200;
			tmrSendData.Enabled = false;
			tmrSendData.Interval = 200;
			tmrSendData.Enabled = true;
			this.btnStart.Enabled = true;
			this.btnStop.Enabled = false;

			try
			{
				// The labels are only updated after all three values are read, so if ErrorValue
				// fails to parse, the labels keep their designer text and the catch below sets the
				// fallbacks.
				strScaleName = readIni.ReadIniFile("System", "ScaleName");
				strMeasureUnit = "单位：" + readIni.ReadIniFile("System", "MeasureUnit");
				decErrorValue = decimal.Parse(readIni.ReadIniFile("System", "ErrorValue"));

				this.lblScaleName.Text = strScaleName;
				this.lblMeasureUnit.Text = strMeasureUnit;
			}
			catch
			{
				strScaleName = " ";
				strMeasureUnit = " ";
				decErrorValue = -0.5m;
			}

			//判断系统是否自动启动服务
			if(readIni.ReadIniFile("System","IsAutoRun") == "1")
			{
				//启动服务
				this.btnStart.Enabled = false;
				this.btnStop.Enabled = true;

				try
				{
					System.Threading.Thread.Sleep(1000);
					getMSComm = new SerialComm.SerialComm();
				}
				catch
				{
					DevComponents.DotNetBar.MessageBoxEx.Show("打开串口失败，请查看线路！");
					this.btnStart.Enabled = true;
					this.btnStop.Enabled = false;
					getMSComm = null;
					return;
				}


				//打开计时器
				tmrReadData.Enabled = true;
				tmrSendData.Enabled = true;
			}
		}
		#endregion

		#region 定义NotifyIcon事件
		/// <summary>
		/// NotifyIcon鼠标左键双击事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void notify_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Restores the window that frmMain_FormClosing hid instead of closing.
			this.Show();
			//如果窗体被最小化到系统托盘
			if (this.WindowState == FormWindowState.Minimized)
			{
				//还原窗体到活动状态
				this.WindowState = FormWindowState.Normal;
				//激发此窗体到前台
				this.Activate();
			}
		}
		#endregion
		#region 系统菜单事件
		/// <summary>
		/// 弹出系统菜单设置界面
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 参数设置ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The configuration dialog only opens when the password dialog returns OK.
			frmPassWord frmPassWord = new frmPassWord();
			frmPassWord.ShowDialog();
			if(DialogResult.OK == frmPassWord.DialogResult)
			{
				//启动参数配置文件
				SerialComm.SerialComm.SetAppConfig();
			}
		}

		#region 弹出系统配置菜单设置界面
		/// <summary>
		/// 弹出系统配置菜单设置界面
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 系统配置ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The system settings dialog is also gated by the password dialog.
			frmPassWord frmPassWord = new frmPassWord();
			frmPassWord.ShowDialog();
			if(DialogResult.OK == frmPassWord.DialogResult)
			{
				frmSystemConfig frmSystemConfig = new frmSystemConfig();
				frmSystemConfig.ShowDialog();

			}
		}
		#endregion

		#region 弹出关于我们菜单界面
		/// <summary>
		/// 弹出关于我们菜单
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 关于我们ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmAboutOur frmAboutOur = new frmAboutOur();
			frmAboutOur.ShowDialog();
		}
		#endregion
		#endregion

		#region 调用帮助文档
		/// <summary>
		/// 調用使用帮助文档
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 帮助文档ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				//打开帮助文档
				System.Diagnostics.Process.Start(System.Windows.Forms.Application.StartupPath + "\\\\Help\\\\Help.chm");
			}
			catch
			{
				
			}
		}
		#endregion

		/// <summary>
		/// 退出系统时的事件处理过程
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 退出软件ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Exit requires the password; the port is closed only when it exists and reports
			// itself open, before shared memory is reset.
			frmPassWord frmPassWord = new frmPassWord();
			frmPassWord.ShowDialog();
			if(DialogResult.OK == frmPassWord.DialogResult)
			{
				notify.Visible = false;

				//如果串口已打开，关闭该串口
				if(null != getMSComm)
				{
					if(getMSComm.GetCommPortState())
					{
						getMSComm.CloseCommPort();
					}
				}


				//退出前将内存置空
				//解决关机过程中无法关闭串口的BUG
				for(int j = 0; j < 10; j++)
				{
					RefreshMemory();
				}

				// Killing the process bypasses frmMain_FormClosing, which would otherwise cancel
				// the close and only hide the form.
				System.Diagnostics.Process.GetCurrentProcess().Kill();
			}
		}

		#region 自定义方法
		/// <summary>
		/// 关机时刷新共享内存
		/// </summary>
		private void RefreshMemory()
		{
			// Writes "0" so readers of the shared memory see a zero weight; errors are swallowed
			// so the ten-time loops in the exit paths always finish.
			try
			{
				sharedMemory.MemorySendData("0");
			}
			catch
			{
				
			}
		}
		#endregion


		/// <summary>
		/// 发送数据事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tmrSendData_Tick(object sender, EventArgs e)
		{
			try
			{
				// On any write failure a second write of "-1" is tried; an exception from that
				// write is not caught here.
				sharedMemory.MemorySendData(this.WeightData);
			}
			catch
			{
				sharedMemory.MemorySendData("-1");
			}
		}

		/// <summary>
		/// 读取串口里的值
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tmrReadData_Tick(object sender, EventArgs e)
		{
			//读取串口数据，显示到界面
			if(getMSComm.GetMSCommData() == "")
			{
				//当串口返回为""，则解析错误
				this.ledWeightData.LEDText = "0.000";
				this.WeightData = this.ledWeightData.LEDText.Trim();
				this.lblScaleState.ForeColor = Color.Red;
			}
			else
			{
				try
				{
					// For example, a reply of "12.345" parses to 12.345, so the LED and WeightData
					// both read "12.345" and the lamp turns lime.
					decimal decWeightCount = decimal.Parse(getMSComm.GetMSCommData());
					this.ledWeightData.Text = decWeightCount.ToString();
					this.ledWeightData.LEDText = decWeightCount.ToString();
					this.WeightData = this.ledWeightData.Text;
					this.lblScaleState.ForeColor = Color.Lime;

				}
				catch
				{
					this.ledWeightData.LEDText = "0.000";
					this.WeightData = this.ledWeightData.LEDText.Trim();
					this.lblScaleState.ForeColor = Color.Red;

				}
			}
		}




		private void picClose_Click(object sender, EventArgs e)
		{
			// This close is cancelled in frmMain_FormClosing, so the form is hidden, not closed.
			this.Close();
		}

		private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			//Cancle以外指定的值时表示该窗体控件关闭后不在生效，即重新打开新的窗体时还保留在内存中，只起隐藏作用
			e.Cancel = true;
			this.Hide();//默认隐藏
			this.ShowInTaskbar = false; //在任务栏中不显示该控件
			this.notify.Visible = true; //设置NotifyIcon
		}

		/// <summary>
		/// 启动服务
		/// </summary>
		private void StartServer()
		{
			// Same open sequence as the start button, with a 1 s pause before and after, but it
			// leaves the button states unchanged.
			try
			{
				System.Threading.Thread.Sleep(1000);
				getMSComm = new SerialComm.SerialComm();
			}
			catch
			{
				DevComponents.DotNetBar.MessageBoxEx.Show("打开串口失败，请查看线路！");
				getMSComm = null;
				return;
			}

			System.Threading.Thread.Sleep(1000);
			//判断
			tmrReadData.Enabled = true;
			tmrSendData.Enabled = true;
		}

		#region 启动和暂停服务
		/// <summary>
		/// Buttons are swapped before the 1 s pause so a second click cannot start another open; a
		/// failed open swaps them back and leaves the timers off.
		/// </summary>
		private void btnStart_Click(object sender, EventArgs e)
		{
			this.btnStart.Enabled = false;
			this.btnStop.Enabled = true;

			try
			{
				System.Threading.Thread.Sleep(1000);
				getMSComm = new SerialComm.SerialComm();
			}
			catch
			{
				DevComponents.DotNetBar.MessageBoxEx.Show("打开串口失败，请查看线路！");
				this.btnStart.Enabled = true;
				this.btnStop.Enabled = false;
				getMSComm = null;
				return;
			}

			//判断
			tmrReadData.Enabled = true;
			tmrSendData.Enabled = true;

		}


		private void btnStop_Click(object sender, EventArgs e)
		{
			// Timers stop before the port is closed so no read tick runs against a closing or null
			// port.
			this.tmrReadData.Enabled = false;
			this.tmrSendData.Enabled = false;
			this.btnStart.Enabled = true;
			this.btnStop.Enabled = false;
			this.ledWeightData.LEDText = "0.000";

			try
			{
				// Shared memory is reset to "0" before the port closes; if closing fails, the
				// reference is still dropped.
				for(int i=0;i<10;i++)
				{
					RefreshMemory();
				}
				//串口关闭需要一定的时间
				System.Threading.Thread.Sleep(1000);
				getMSComm.CloseCommPort();
				getMSComm = null;
			}
			catch
			{
				getMSComm = null;
				return;
			}
		}
		#endregion

		#region 系统关机或者结束用户Session处理过程
		/// <summary>
		/// 系统结束会话的时候
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SystemEvents_SessionEnded(object sender, SessionEndedEventArgs e)
		{
			// Same teardown as the exit menu item, without the password check.
			notify.Visible = false;

			if(null != getMSComm)
			{
				if(getMSComm.GetCommPortState())
				{
					getMSComm.CloseCommPort();
				}
			}

			for(int j = 0; j < 10; j++)
			{
				RefreshMemory();
			}

			System.Diagnostics.Process.GetCurrentProcess().Kill();
		}
		#endregion

		#region 解决当系统关机时的处理过程
		/// <summary>
		/// 系统关机时的处理过程
		/// </summary>
		/// <param name="m"></param>
		protected override void WndProc(ref Message m)
		{
			switch (m.Msg)
			{
				// On a shutdown or log-off query, the port is closed and shared memory is reset
				// before the process is killed, so the port does not stay open during shutdown.
				case WM_QUERYENDSESSION:
					notify.Visible = false;
		
					if(null != getMSComm)
					{
						if(getMSComm.GetCommPortState())
						{
							getMSComm.CloseCommPort();
						}
					}

					for(int j = 0; j < 10; j++)
					{
						RefreshMemory();
					}


					System.Diagnostics.Process.GetCurrentProcess().Kill();
					this.Close();
					this.Dispose();
					Application.Exit();

					break;
			}
			// Every other message goes to the base form's normal handling.
			base.WndProc(ref m);
		}
		#endregion

		private void grpFill_MouseDown(object sender, MouseEventArgs e)
		{
			// Releasing the capture and sending a system move command lets the user drag the
			// borderless window by its panel.
			ReleaseCapture(); //捕捉鼠标
			SendMessage(this.Handle.ToInt32(),WM_SysCommand,SC_MOVE,0);
		}
	}
}
