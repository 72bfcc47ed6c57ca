/*
 * Runs the main MDI window of the weighing application: it reads settings from an INI-style file,
 * shapes the menus and status bar for the signed-in user, and manages helper processes.
 * frmMain_Load hides menu items according to SoftType and the user's right, then fills the status
 * bar. It also restarts the WireLessAlarm process when GjyParaSet/IsUse is "1", and starts
 * ScaleService when external collection mode applies. Most menu handlers follow one pattern: build
 * a child form, close the current MDI children, then show the new form inside this window. Toolbar
 * buttons forward to the matching menu handler. Exit paths confirm with the user, kill the helper
 * processes and then kill the current process outright.
 */
using System;
using System.Windows.Forms;
using fenrono.CZGL.Library;

using System.Diagnostics;
namespace ValdaDex
{
    public partial class frmMain : Form
    {

        /// <summary>
        /// 读取配置文件
        /// </summary>
        OperateIni ini;

        /// <summary>
        /// Helper whose ExitWin call is made from the "关闭电脑" handler once the user confirms.
        /// </summary>
        CloseComputer closepc = new CloseComputer();

        public frmMain()
        {
            InitializeComponent();

            // Every setting this form reads or writes goes through this one file, Systems.dll in
            // the startup folder, accessed by section and key through OperateIni.
            ini = new OperateIni(Application.StartupPath + "\\Systems.dll");

        }


        #region 变量定义区
        /// <summary>
        /// Copied from frmLogin.M_str_right during load; the text "普通用户" is compared against it to
        /// hide parameter settings.
        /// </summary>
        String strRight;//权限类型

        #endregion

        #region 窗体事件处理区

        private void frmMain_Load(object sender, EventArgs e)
        {
            SkinClass.AddSkinMenu(tsmChangeFace);//换肤


            // When SoftType/Value is "1", the weighing button and the instrument and serial
            // communication entries are hidden; only the toolbar button for weighing is hidden,
            // while the tsmWeightManager menu item stays visible.
            if (ini.ReadString("SoftType", "Value") == "1")
            {
                toolWeightManager.Visible = false;
                tsmParamersSet.Visible = false;
                tsmComunacation.Visible = false;

                tsmSerialCommSet.Visible = false;
            }




            // These entries are hidden at every load, whatever the settings, so the report and 磅单
            // menu items are never visible from this form.
            tspMenuRpt.Visible=false;
            tsmBandDan.Visible = false;
            toolStripSeparator7.Visible = false;
            toolStripStatusLabel1.Text = " 正式版    |";
            // The user text comes from static fields of frmLogin, so the login form must have set
            // them before this form loads.
            toolStripStatusLabel2.Text = frmLogin.M_str_right + " : " + frmLogin.M_str_name;
            toolStripStatusLabel3.Text = "     |    登录时间 ：" + DateTime.Now.ToString();
            toolStripStatusLabel4.Text = " |   当前磅房 ：" + ini.ReadString("SysParam", "WorkStation");
            toolStripStatusLabel5.Text = " |   计量单位 ：" + ini.ReadString("SysParam", "MeasureUnit");
            toolStripStatusLabel6.Text = " |   告警仪状态:" ;

            strRight = frmLogin.M_str_right;
            // Only this exact right string hides parameter settings; any other value, including an
            // empty one, leaves the item as the SoftType check left it.
            if (strRight == "普通用户")
            {
                tsmParamersSet.Visible = false;
            }


            #region 判断是否使用提示灯模块,如是，重新启动模块并显示运行状态。如不是，则不显示相应的控件
            // Only the value "1" enables the alarm module; any other value, or a missing key that
            // reads as something else, hides the two alarm status labels instead.
            if (ini.ReadString("GjyParaSet", "IsUse") == "1")
            {
                //开始运行提示模块
                Process[] proMsgs;
                // Any running WireLessAlarm instances are killed before a new one starts, so after
                // a load only the copy started on the next line should remain.
                proMsgs = Process.GetProcessesByName("WireLessAlarm");//遍历进程找到提示灯模块
                foreach (Process p in proMsgs)
                {

                    p.Kill();//结束所有提示灯模块进程
                }
                Process.Start(System.IO.Path.Combine(Application.StartupPath, "WireLessAlarm.exe"));//进程开启提示灯模块
                // The label starts as stopped and is changed only if the name lookup below finds
                // at least one WireLessAlarm process; the lookup runs right after Process.Start,
                // so a slow start can leave the label at "已停止".
                toolStripStatusLabel7.Text = "已停止";

                // The loop body ignores the process; finding any match just sets the text, so one
                // or many matches give the same result.
                Process[] AlarmProMsgs;
                AlarmProMsgs = Process.GetProcessesByName("WireLessAlarm");//遍历进程找到提示灯模块
                foreach (Process  p in AlarmProMsgs)
                {
               
                    toolStripStatusLabel7.Text = "正在运行";
                }

                // Writes WetMode "外部" back to the file. This runs before the data-service block,
                // so using the alarm module also makes that block treat the mode as external.
                ini.WriteString("SysParam", "WetMode", "外部");
            }
            else
            {
                toolStripStatusLabel6.Visible = false;
                toolStripStatusLabel7.Visible = false;
            }
            #endregion





            #region 判断是否使用数据服务进程模式，是则开始数据服务进程
            // The data service is considered only for SoftType "0" combined with external
            // collection mode; every other combination starts nothing here.
            if (ini.ReadString("SoftType", "Value") == "0")
            {
                if (ini.ReadString("SysParam", "WetMode") == "外部")//外部采集模式称重
                {
                    try
                    {
                        // A running ScaleService is left as it is; a new one is started from the
                        // DataServices subfolder only when none is found.
                        Process[] scaleService = Process.GetProcessesByName("ScaleService");
                        if (scaleService.Length > 0)
                        {
                        }

                        else//启动数据服务模块
                        {
                            // Any exception from the lookup or from starting the executable is
                            // swallowed by the empty catch, so a missing ScaleService.exe gives no
                            // message.
                            Process.Start(System.IO.Path.Combine(Application.StartupPath, "DataServices", "ScaleService.exe"));  //进程开启模块
                        }
                    }
                    catch { }
                }
            }
            #endregion             

        }

        #region 系统管理菜单


        /// <summary>
        /// Shared pattern for the MDI menu handlers: the new child is built first, then the open
        /// children are closed, then the child is attached to this window and shown.
        /// </summary>
        private void tsmWeightManager_Click(object sender, EventArgs e)
        {
            Form child = new frmWeighting();

            // MdiChildren is read again on every pass, and each child the loop reaches is asked to
            // Close before the new form is shown.
            for (int i = 0; i < this.MdiChildren.Length; i++)
            {
                Form frmClosing = this.MdiChildren[i];
                frmClosing.Close();
            }
            child.MdiParent = this;
            // Record-style screens open maximized; the settings and unit-entry forms below use
            // Normal instead.
            child.WindowState = FormWindowState.Maximized;
            child.Show();
        }

        private void tsmLockSys_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("您确定要锁定系统吗？", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
            {
                frmLockSystem frmLock = new frmLockSystem();
                frmLock.ShowDialog();
            }
        }

        private void tsmUpdatePs_Click(object sender, EventArgs e)
        {
            // The form receives the signed-in user's id from frmLogin.M_str_id, so it acts on the
            // current account.
            Form child = new frmUpPw(frmLogin.M_str_id);

            for (int i = 0; i < this.MdiChildren.Length; i++)
            {
                Form frmClosing = this.MdiChildren[i];
                frmClosing.Close();
            }
            child.MdiParent = this;
            child.WindowState = FormWindowState.Normal;
            child.Show();
        }

        private void tsmBFDb_Click(object sender, EventArgs e)
        {
        }

        private void tsmHYDb_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Kills WireLessAlarm processes without checking GjyParaSet/IsUse, unlike the exit paths,
        /// and leaves ScaleService running.
        /// </summary>
        private void tsmExangeUser_Click(object sender, EventArgs e)
        {
            #region 关闭进程

            Process[] proMsgs;
            proMsgs = Process.GetProcessesByName("WireLessAlarm");//遍历进程找到提示灯模块

            foreach (Process p in proMsgs)
            {

                p.Kill();//结束所有提示灯模块进程
            }

            #endregion



            // A fresh login form is shown before this main form is disposed, so the application
            // keeps a visible window while switching users.
            frmLogin child = new frmLogin();
            child.Show();
            this.Dispose();

        }

        /// <summary>
        /// 退出系统
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmExit_Click(object sender, EventArgs e)
        {
            // Only OK proceeds; Cancel or closing the box leaves the application running
            // untouched.
            if (DialogResult.OK == MessageBox.Show("您确定要退出本系统？", "温馨提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk))
            {



                #region 关闭进程
                // Alarm processes are killed only when the module is enabled in the settings;
                // ScaleService is not stopped on this path.
                if (ini.ReadString("GjyParaSet", "IsUse") == "1")
                {
                    Process[] proMsgs;
                    proMsgs = Process.GetProcessesByName("WireLessAlarm");//遍历进程找到提示灯模块

                    foreach (Process p in proMsgs)
                    {
                        p.Kill();//结束所有提示灯模块进程
                    }
                }


                #endregion


                // Killing the current process ends the program at once, so frmMain_FormClosing
                // never runs and its second confirmation prompt does not appear.
                Process.GetCurrentProcess().Kill();

            }

        }

        private void tsmCloseComputer_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show("您确定要关闭电脑吗？", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
            {
                // Shutdown of the computer is handed to CloseComputer.ExitWin only after the
                // warning box returns OK.
                closepc.ExitWin();
            }
        }

        #endregion

        #region 数据管理菜单

        /// <summary>
        /// 合同管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmContract_Click(object sender, EventArgs e)
        {
            Form child = new frmContract();

            for (int i = 0; i < this.MdiChildren.Length; i++)
            {
                Form frmClosing = this.MdiChildren[i];
                frmClosing.Close();
            }
            child.MdiParent = this;
            child.WindowState = FormWindowState.Maximized;
            child.Show();
        }



        private void tsmWeightRecord_Click(object sender, EventArgs e)
        {
            Form child = new frmQueryRecord();

            for (int i = 0; i < this.MdiChildren.Length; i++)
            {
                Form frmClosing = this.MdiChildren[i];
                frmClosing.Close();
            }
            child.MdiParent = this;
            child.WindowState = FormWindowState.Maximized;
            child.Show();
        }

        private void tsmReserverCar_Click(object sender, EventArgs e)
        {
            Form child = new frmCarInfo();

            for (int i = 0; i < this.MdiChildren.Length; i++)
            {
                Form frmClosing = this.MdiChildren[i];
                frmClosing.Close();
            }
            child.MdiParent = this;
            child.WindowState = FormWindowState.Maximized;
            child.Show();
        }





        private void tsmGoods_Click(object sender, EventArgs e)
        {
            Form child = new frmGoodManager();

            for (int i = 0; i < this.MdiChildren.Length; i++)
            {
                Form frmClosing = this.MdiChildren[i];
                frmClosing.Close();
            }
            child.MdiParent = this;
            child.WindowState = FormWindowState.Maximized;
            child.Show();
        }

       



        private void tsmTruckType_Click(object sender, EventArgs e)
        {
            Form child = new frmTruckType();

            for (int i = 0; i < this.MdiChildren.Length; i++)
            {
                Form frmClosing = this.MdiChildren[i];
                frmClosing.Close();
            }
            child.MdiParent = this;
            child.WindowState = FormWindowState.Maximized;
            child.Show();
        }
        private void tsmGuest_Click(object sender, EventArgs e)
        {
            // Passes the string "0" to frmGuest; the meaning of that argument is defined by
            // frmGuest itself.
            Form child = new frmGuest("0");

            for (int i = 0; i < this.MdiChildren.Length; i++)
            {
                Form frmClosing = this.MdiChildren[i];
                frmClosing.Close();
            }
            child.MdiParent = this;
            child.WindowState = FormWindowState.Maximized;
            child.Show();
        }

        private void tsmSupplyUnit_Click(object sender, EventArgs e)
        {
            Form child = new frmAddSupplyUnit();

            for (int i = 0; i < this.MdiChildren.Length; i++)
            {
                Form frmClosing = this.MdiChildren[i];
                frmClosing.Close();
            }
            child.MdiParent = this;
            // Unit-entry forms open in Normal state rather than maximized, but they still replace
            // the other MDI children.
            child.WindowState = FormWindowState.Normal;
            child.Show();
        }

        private void tsmReceiveUnit_Click(object sender, EventArgs e)
        {
            Form child = new frmAddReceiveUnit();

            for (int i = 0; i < this.MdiChildren.Length; i++)
            {
                Form frmClosing = this.MdiChildren[i];
                frmClosing.Close();
            }
            child.MdiParent = this;
            child.WindowState = FormWindowState.Normal;
            child.Show();
        }

        private void tsmIcMgr_Click(object sender, EventArgs e)
        {
            Form child = new frmIcMgr();

            for (int i = 0; i < this.MdiChildren.Length; i++)
            {
                Form frmClosing = this.MdiChildren[i];
                frmClosing.Close();
            }
            child.MdiParent = this;
            child.WindowState = FormWindowState.Maximized;
            child.Show();
        }
        private void tsmOperateLog_Click(object sender, EventArgs e)
        {
            Form child = new frmSysBlog();
            for (int i = 0; i < this.MdiChildren.Length; i++)
            {
                Form frmClosing = this.MdiChildren[i];
                frmClosing.Close();
            }
            child.MdiParent = this;
            child.WindowState = FormWindowState.Maximized;
            child.Show();
        }

        private void tsmWireAlarm_Click(object sender, EventArgs e)
        {
            Form child = new frmWireAlarm();
            for (int i = 0; i < this.MdiChildren.Length; i++)
            {
                Form frmClosing = this.MdiChildren[i];
                frmClosing.Close();
            }
            child.MdiParent = this;
            child.WindowState = FormWindowState.Maximized;
            child.Show();
        }

       

        private void tsmTareHis_Click(object sender, EventArgs e)
        {

            Form child = new frmTareHis();
            for (int i = 0; i < this.MdiChildren.Length; i++)
            {
                Form frmClosing = this.MdiChildren[i];
                frmClosing.Close();
            }
            child.MdiParent = this;
            child.WindowState = FormWindowState.Maximized;
            child.Show();
        }

        /// <summary>
        /// 过磅记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmWetHis_Click(object sender, EventArgs e)
        {
                Form child = new frmWetHis();
                for (int i = 0; i < this.MdiChildren.Length; i++)
                {
                    Form frmClosing = this.MdiChildren[i];
                    frmClosing.Close();
                }
                child.MdiParent = this;
                child.WindowState = FormWindowState.Maximized;
                child.Show();

        }
        #endregion

        #region 系统配置（主要是读取写入系统配置文件）
        private void tsmParamersSet_Click(object sender, EventArgs e)
        {
            Form child = new frmSysConfig();

            for (int i = 0; i < this.MdiChildren.Length; i++)
            {
                Form frmClosing = this.MdiChildren[i];
                frmClosing.Close();
            }
            child.MdiParent = this;
            child.WindowState = FormWindowState.Normal;
            child.Show();
        }

        private void tsmComunacation_Click(object sender, EventArgs e)
        {
            // The communication form opens only when WetMode is not "外部"; in external mode the
            // click does nothing and gives no message.
            if (ini.ReadString("SysParam", "WetMode") != "外部")//非外部采集模式称重
            {
                Form child = new frmCommDataSet();

                for (int i = 0; i < this.MdiChildren.Length; i++)
                {
                    Form frmClosing = this.MdiChildren[i];
                    frmClosing.Close();
                }
                child.MdiParent = this;
                child.WindowState = FormWindowState.Normal;
                child.Show();

            }
            
        }

        private void tsmBandDan_Click(object sender, EventArgs e)
        {
        }

        private void tspMenuRpt_Click(object sender, EventArgs e)
        {
            Form child = new frmReportManager();

            for (int i = 0; i < this.MdiChildren.Length; i++)
            {
                Form frmClosing = this.MdiChildren[i];
                frmClosing.Close();
            }
            child.MdiParent = this;
            child.WindowState = FormWindowState.Maximized;
            child.Show();
        }

        private void tsmUserManager_Click(object sender, EventArgs e)
        {
            Form child = new frmUserManager();

            for (int i = 0; i < this.MdiChildren.Length; i++)
            {
                Form frmClosing = this.MdiChildren[i];
                frmClosing.Close();
            }
            child.MdiParent = this;
            child.WindowState = FormWindowState.Maximized;
            child.Show();
        }

        private void tsmZDmanager_Click(object sender, EventArgs e)
        {
        }

        private void tsmInitDb_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 工具菜单

        private void tsmSerialCommSet_Click(object sender, EventArgs e)
        {
            // SerialCommSet.exe is expected beside the application; Process.Start throws if it is
            // missing, and nothing here catches that.
            String path = Application.StartupPath+ "\\SerialCommSet.exe";
            Process.Start(path);
        }

        private void tsmText_Click(object sender, EventArgs e)
        {
            Process.Start("notepad.exe");
        }

        private void tsmJSQ_Click(object sender, EventArgs e)
        {
            Process.Start("calc.exe");
        }

        /// <summary>
        /// Runs the Control Panel launcher with the "date/time" argument so that the system date
        /// and time settings open.
        /// </summary>
        private void tsmTimeSet_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.FileName = "control.exe";
            p.StartInfo.Arguments = "date/time";
            p.Start();
        }

        private void tsmBangDanEdit_Click(object sender, EventArgs e)
        {

        }

        private void tsmEditCurrentBD_Click(object sender, EventArgs e)
        {

        }


        private void tsmMNWeight_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 窗口菜单

        private void tsmSP_Click(object sender, EventArgs e)
        {
            // The three arrangement handlers only rearrange MDI children that are already open;
            // with at most one child open, tiling has little visible effect.
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void tsmCZ_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void tsmCD_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void tsmShowTool_Click(object sender, EventArgs e)
        {

            // The menu check mark mirrors the toolbar's visibility; both start as shown, since the
            // designer sets the item to Checked.
            if (tsmShowTool.Checked)
            {
                tool.Visible = false;
                tsmShowTool.Checked = false;
            }
            else
            {
                tool.Visible = true;
                tsmShowTool.Checked = true;
            }
        }
        #endregion

        #region 界面菜单

        private void tsmYJM_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 帮助菜单

        private void tsmHelp_Click(object sender, EventArgs e)
        {
          // Help.chm is expected in the startup folder; it is opened with the HTML Help viewer.
          Process.Start("hh.exe", Application.StartupPath + "\\Help.chm");
        }

        private void tsmVersion_Click(object sender, EventArgs e)
        {
        }

        private void tsmPhone_Click(object sender, EventArgs e)
        {
        }

        private void tsmAbout_Click(object sender, EventArgs e)
        {
            frmAboutBox frmBox = new frmAboutBox();
            frmBox.ShowDialog();
        }
        #endregion

        #region 工具栏事件处理

        /// <summary>
        /// The toolbar handlers pass sender and e straight to the menu handlers, so any change in
        /// behavior belongs in the menu methods.
        /// </summary>
        private void toolLockSys_Click(object sender, EventArgs e)
        {
            tsmLockSys_Click(sender, e);
        }

      
        private void toolWeightManager_Click(object sender, EventArgs e)
        {
            tsmWeightManager_Click(sender, e);
        }

        private void toolWeightRecord_Click(object sender, EventArgs e)
        {
            tsmWeightRecord_Click(sender, e);
        }

        private void toolReserverCar_Click(object sender, EventArgs e)
        {
            tsmReserverCar_Click(sender, e);
        }


        private void toolReserverCZ_Click(object sender, EventArgs e)
        {
        }

        private void toolHZBD_Click(object sender, EventArgs e)
        {
        }

        private void toolLHBB_Click(object sender, EventArgs e)
        {
        }

        private void toolHelp_Click(object sender, EventArgs e)
        {

            tsmHelp_Click(sender, e);
        }

        private void toolAbout_Click(object sender, EventArgs e)
        {
            tsmAbout_Click(sender, e);
        }
        private void toolExangeUser_Click(object sender, EventArgs e)
        {
            tsmExangeUser_Click(sender, e);
        }

        private void toolExit_Click(object sender, EventArgs e)
        {
       

            tsmExit_Click(sender, e);
        }

        private void toolCloseComputer_Click(object sender, EventArgs e)
        {
            tsmCloseComputer_Click(sender, e);
        }

        #endregion

        #endregion

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
             // The same confirmation as tsmExit_Click, but here Cancel sets e.Cancel so the window
             // stays open.
             if (DialogResult.OK == MessageBox.Show("您确定要退出本系统？", "温馨提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk))
            {
                #region 关闭进程
                if (ini.ReadString("GjyParaSet", "IsUse") == "1")
                {
                    Process[] proMsgs;
                    proMsgs = Process.GetProcessesByName("WireLessAlarm");//遍历进程找到提示灯模块

                    foreach (Process p in proMsgs)
                    {
                        p.Kill();//结束所有提示灯模块进程
                    }
                }
                //关闭数据采集进程
                if (ini.ReadString("SysParam", "WetMode") == "外部")
                {
                    // ScaleService is stopped only in external mode, which matches the condition
                    // under which frmMain_Load may have started it.
                    Process[] proMsgs;
                    proMsgs = Process.GetProcessesByName("ScaleService");//遍历进程找到数据服务模块
                    foreach (Process p in proMsgs)
                    {
                        p.Kill();//结束所有数据服务模块进程
                        p.Close();
                    }
                }

                #endregion

               
                    // Kills this process instead of letting the close finish, so the form's normal
                    // closing and dispose steps after this event do not run.
                    Process.GetCurrentProcess().Kill();
            }
            else
            {
                // Cancelling the close keeps the application and its helper processes running as
                // they were.
                e.Cancel = true;
            }
        }


    }
}
