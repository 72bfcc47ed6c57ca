namespace ValdaDex
{
    partial class frmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.menuMain = new System.Windows.Forms.MenuStrip();
            this.系统管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmWeightManager = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmLockSys = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmUpdatePs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmBFDb = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmHYDb = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmExangeUser = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCloseComputer = new System.Windows.Forms.ToolStripMenuItem();
            this.数据管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmContract = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmWeightRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReserverCar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmGoods = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTruckType = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmGuest = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSupplyUnit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReceiveUnit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmIcMgr = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmOperateLog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmWireAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTareHis = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmWetHis = new System.Windows.Forms.ToolStripMenuItem();
            this.系统配置EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmParamersSet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmComunacation = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmBandDan = new System.Windows.Forms.ToolStripMenuItem();
            this.tspMenuRpt = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmUserManager = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmInitDb = new System.Windows.Forms.ToolStripMenuItem();
            this.附加功能TToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSerialCommSet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmText = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmJSQ = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmTimeSet = new System.Windows.Forms.ToolStripMenuItem();
            this.窗口排列FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSP = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCZ = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmCD = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmShowTool = new System.Windows.Forms.ToolStripMenuItem();
            this.界面ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmYJM = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmChangeFace = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmPhone = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.tool = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.toolAbout = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.status = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolLockSys = new System.Windows.Forms.ToolStripButton();
            this.toolWeightManager = new System.Windows.Forms.ToolStripButton();
            this.toolWeightRecord = new System.Windows.Forms.ToolStripButton();
            this.toolReserverCar = new System.Windows.Forms.ToolStripButton();
            this.toolHZBD = new System.Windows.Forms.ToolStripButton();
            this.toolHelp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.toolExangeUser = new System.Windows.Forms.ToolStripMenuItem();
            this.toolExit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolCloseComputer = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMain.SuspendLayout();
            this.tool.SuspendLayout();
            this.status.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuMain
            // 
            this.menuMain.BackColor = System.Drawing.Color.WhiteSmoke;
            this.menuMain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.系统管理ToolStripMenuItem,
            this.数据管理ToolStripMenuItem,
            this.系统配置EToolStripMenuItem,
            this.附加功能TToolStripMenuItem,
            this.窗口排列FToolStripMenuItem,
            this.界面ToolStripMenuItem,
            this.帮助HToolStripMenuItem});
            this.menuMain.Location = new System.Drawing.Point(0, 0);
            this.menuMain.Name = "menuMain";
            this.menuMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuMain.Size = new System.Drawing.Size(841, 24);
            this.menuMain.TabIndex = 38;
            this.menuMain.Text = "menuStrip1";
            // 
            // 系统管理ToolStripMenuItem
            // 
            this.系统管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmWeightManager,
            this.toolStripSeparator1,
            this.tsmLockSys,
            this.toolStripSeparator2,
            this.tsmUpdatePs,
            this.toolStripSeparator3,
            this.tsmBFDb,
            this.tsmHYDb,
            this.tsmExangeUser,
            this.tsmExit,
            this.tsmCloseComputer});
            this.系统管理ToolStripMenuItem.Name = "系统管理ToolStripMenuItem";
            this.系统管理ToolStripMenuItem.ShortcutKeyDisplayString = "Alt+S";
            this.系统管理ToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.系统管理ToolStripMenuItem.Text = "称重(&S)";
            // 
            // tsmWeightManager
            // 
            this.tsmWeightManager.Name = "tsmWeightManager";
            this.tsmWeightManager.Size = new System.Drawing.Size(118, 22);
            this.tsmWeightManager.Text = "称重管理";
            this.tsmWeightManager.Click += new System.EventHandler(this.tsmWeightManager_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(115, 6);
            // 
            // tsmLockSys
            // 
            this.tsmLockSys.Name = "tsmLockSys";
            this.tsmLockSys.Size = new System.Drawing.Size(118, 22);
            this.tsmLockSys.Text = "锁定系统";
            this.tsmLockSys.Click += new System.EventHandler(this.tsmLockSys_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(115, 6);
            // 
            // tsmUpdatePs
            // 
            this.tsmUpdatePs.Name = "tsmUpdatePs";
            this.tsmUpdatePs.Size = new System.Drawing.Size(118, 22);
            this.tsmUpdatePs.Text = "修改密码";
            this.tsmUpdatePs.Click += new System.EventHandler(this.tsmUpdatePs_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(115, 6);
            // 
            // tsmBFDb
            // 
            this.tsmBFDb.Name = "tsmBFDb";
            this.tsmBFDb.Size = new System.Drawing.Size(118, 22);
            this.tsmBFDb.Text = "备份数据";
            this.tsmBFDb.Visible = false;
            this.tsmBFDb.Click += new System.EventHandler(this.tsmBFDb_Click);
            // 
            // tsmHYDb
            // 
            this.tsmHYDb.Name = "tsmHYDb";
            this.tsmHYDb.Size = new System.Drawing.Size(118, 22);
            this.tsmHYDb.Text = "还原数据";
            this.tsmHYDb.Visible = false;
            this.tsmHYDb.Click += new System.EventHandler(this.tsmHYDb_Click);
            // 
            // tsmExangeUser
            // 
            this.tsmExangeUser.Name = "tsmExangeUser";
            this.tsmExangeUser.Size = new System.Drawing.Size(118, 22);
            this.tsmExangeUser.Text = "切换用户";
            this.tsmExangeUser.Click += new System.EventHandler(this.tsmExangeUser_Click);
            // 
            // tsmExit
            // 
            this.tsmExit.Name = "tsmExit";
            this.tsmExit.Size = new System.Drawing.Size(118, 22);
            this.tsmExit.Text = "退出系统";
            this.tsmExit.Click += new System.EventHandler(this.tsmExit_Click);
            // 
            // tsmCloseComputer
            // 
            this.tsmCloseComputer.Name = "tsmCloseComputer";
            this.tsmCloseComputer.Size = new System.Drawing.Size(118, 22);
            this.tsmCloseComputer.Text = "关闭电脑";
            this.tsmCloseComputer.Click += new System.EventHandler(this.tsmCloseComputer_Click);
            // 
            // 数据管理ToolStripMenuItem
            // 
            this.数据管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmContract,
            this.tsmWeightRecord,
            this.tsmReserverCar,
            this.tsmGoods,
            this.tsmTruckType,
            this.tsmGuest,
            this.tsmSupplyUnit,
            this.tsmReceiveUnit,
            this.tsmIcMgr,
            this.toolStripSeparator5,
            this.tsmOperateLog,
            this.tsmWireAlarm,
            this.tsmTareHis,
            this.tsmWetHis});
            this.数据管理ToolStripMenuItem.Name = "数据管理ToolStripMenuItem";
            this.数据管理ToolStripMenuItem.Size = new System.Drawing.Size(83, 20);
            this.数据管理ToolStripMenuItem.Text = "数据字典(&D)";
            // 
            // tsmContract
            // 
            this.tsmContract.Name = "tsmContract";
            this.tsmContract.Size = new System.Drawing.Size(118, 22);
            this.tsmContract.Text = "合同管理";
            this.tsmContract.Click += new System.EventHandler(this.tsmContract_Click);
            // 
            // tsmWeightRecord
            // 
            this.tsmWeightRecord.Name = "tsmWeightRecord";
            this.tsmWeightRecord.Size = new System.Drawing.Size(118, 22);
            this.tsmWeightRecord.Text = "称重记录";
            this.tsmWeightRecord.Click += new System.EventHandler(this.tsmWeightRecord_Click);
            // 
            // tsmReserverCar
            // 
            this.tsmReserverCar.Name = "tsmReserverCar";
            this.tsmReserverCar.Size = new System.Drawing.Size(118, 22);
            this.tsmReserverCar.Text = "预置车辆";
            this.tsmReserverCar.Click += new System.EventHandler(this.tsmReserverCar_Click);
            // 
            // tsmGoods
            // 
            this.tsmGoods.Name = "tsmGoods";
            this.tsmGoods.Size = new System.Drawing.Size(118, 22);
            this.tsmGoods.Text = "货物信息";
            this.tsmGoods.Click += new System.EventHandler(this.tsmGoods_Click);
            // 
            // tsmTruckType
            // 
            this.tsmTruckType.Name = "tsmTruckType";
            this.tsmTruckType.Size = new System.Drawing.Size(118, 22);
            this.tsmTruckType.Text = "车辆类型";
            this.tsmTruckType.Click += new System.EventHandler(this.tsmTruckType_Click);
            // 
            // tsmGuest
            // 
            this.tsmGuest.Name = "tsmGuest";
            this.tsmGuest.Size = new System.Drawing.Size(118, 22);
            this.tsmGuest.Text = "客户信息";
            this.tsmGuest.Click += new System.EventHandler(this.tsmGuest_Click);
            // 
            // tsmSupplyUnit
            // 
            this.tsmSupplyUnit.Name = "tsmSupplyUnit";
            this.tsmSupplyUnit.Size = new System.Drawing.Size(118, 22);
            this.tsmSupplyUnit.Text = "添加供货单位";
            this.tsmSupplyUnit.Click += new System.EventHandler(this.tsmSupplyUnit_Click);
            // 
            // tsmReceiveUnit
            // 
            this.tsmReceiveUnit.Name = "tsmReceiveUnit";
            this.tsmReceiveUnit.Size = new System.Drawing.Size(118, 22);
            this.tsmReceiveUnit.Text = "添加收货单位";
            this.tsmReceiveUnit.Click += new System.EventHandler(this.tsmReceiveUnit_Click);
            // 
            // tsmIcMgr
            // 
            this.tsmIcMgr.Name = "tsmIcMgr";
            this.tsmIcMgr.Size = new System.Drawing.Size(118, 22);
            this.tsmIcMgr.Text = "IC卡信息";
            this.tsmIcMgr.Click += new System.EventHandler(this.tsmIcMgr_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(115, 6);
            // 
            // tsmOperateLog
            // 
            this.tsmOperateLog.Name = "tsmOperateLog";
            this.tsmOperateLog.Size = new System.Drawing.Size(118, 22);
            this.tsmOperateLog.Text = "作弊记录";
            this.tsmOperateLog.Click += new System.EventHandler(this.tsmOperateLog_Click);
            // 
            // tsmWireAlarm
            // 
            this.tsmWireAlarm.Name = "tsmWireAlarm";
            this.tsmWireAlarm.Size = new System.Drawing.Size(118, 22);
            this.tsmWireAlarm.Text = "遥控信息";
            this.tsmWireAlarm.Click += new System.EventHandler(this.tsmWireAlarm_Click);
            // 
            // tsmTareHis
            // 
            this.tsmTareHis.Name = "tsmTareHis";
            this.tsmTareHis.Size = new System.Drawing.Size(118, 22);
            this.tsmTareHis.Text = "皮重记录";
            this.tsmTareHis.Visible = false;
            this.tsmTareHis.Click += new System.EventHandler(this.tsmTareHis_Click);
            // 
            // tsmWetHis
            // 
            this.tsmWetHis.Name = "tsmWetHis";
            this.tsmWetHis.Size = new System.Drawing.Size(118, 22);
            this.tsmWetHis.Text = "过磅记录";
            this.tsmWetHis.Visible = false;
            this.tsmWetHis.Click += new System.EventHandler(this.tsmWetHis_Click);
            // 
            // 系统配置EToolStripMenuItem
            // 
            this.系统配置EToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmParamersSet,
            this.toolStripSeparator6,
            this.tsmComunacation,
            this.toolStripSeparator7,
            this.tsmBandDan,
            this.tspMenuRpt,
            this.toolStripSeparator8,
            this.tsmUserManager,
            this.toolStripSeparator10,
            this.tsmInitDb});
            this.系统配置EToolStripMenuItem.Name = "系统配置EToolStripMenuItem";
            this.系统配置EToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.系统配置EToolStripMenuItem.Text = "配置(&E)";
            // 
            // tsmParamersSet
            // 
            this.tsmParamersSet.Name = "tsmParamersSet";
            this.tsmParamersSet.Size = new System.Drawing.Size(130, 22);
            this.tsmParamersSet.Text = "参数设置";
            this.tsmParamersSet.Click += new System.EventHandler(this.tsmParamersSet_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(127, 6);
            // 
            // tsmComunacation
            // 
            this.tsmComunacation.Name = "tsmComunacation";
            this.tsmComunacation.Size = new System.Drawing.Size(130, 22);
            this.tsmComunacation.Text = "仪表通信";
            this.tsmComunacation.Click += new System.EventHandler(this.tsmComunacation_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(127, 6);
            // 
            // tsmBandDan
            // 
            this.tsmBandDan.Name = "tsmBandDan";
            this.tsmBandDan.Size = new System.Drawing.Size(130, 22);
            this.tsmBandDan.Text = "磅单管理";
            this.tsmBandDan.Visible = false;
            this.tsmBandDan.Click += new System.EventHandler(this.tsmBandDan_Click);
            // 
            // tspMenuRpt
            // 
            this.tspMenuRpt.Name = "tspMenuRpt";
            this.tspMenuRpt.Size = new System.Drawing.Size(130, 22);
            this.tspMenuRpt.Text = "报表管理";
            this.tspMenuRpt.Click += new System.EventHandler(this.tspMenuRpt_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(127, 6);
            // 
            // tsmUserManager
            // 
            this.tsmUserManager.Name = "tsmUserManager";
            this.tsmUserManager.Size = new System.Drawing.Size(130, 22);
            this.tsmUserManager.Text = "用户管理";
            this.tsmUserManager.Click += new System.EventHandler(this.tsmUserManager_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(127, 6);
            // 
            // tsmInitDb
            // 
            this.tsmInitDb.Name = "tsmInitDb";
            this.tsmInitDb.Size = new System.Drawing.Size(130, 22);
            this.tsmInitDb.Text = "初始化数据";
            this.tsmInitDb.Click += new System.EventHandler(this.tsmInitDb_Click);
            // 
            // 附加功能TToolStripMenuItem
            // 
            this.附加功能TToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmSerialCommSet,
            this.toolStripSeparator11,
            this.tsmText,
            this.tsmJSQ,
            this.toolStripSeparator12,
            this.tsmTimeSet});
            this.附加功能TToolStripMenuItem.Name = "附加功能TToolStripMenuItem";
            this.附加功能TToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.附加功能TToolStripMenuItem.Text = "工具(&T)";
            // 
            // tsmSerialCommSet
            // 
            this.tsmSerialCommSet.Name = "tsmSerialCommSet";
            this.tsmSerialCommSet.Size = new System.Drawing.Size(118, 22);
            this.tsmSerialCommSet.Text = "串口调试";
            this.tsmSerialCommSet.Click += new System.EventHandler(this.tsmSerialCommSet_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(115, 6);
            // 
            // tsmText
            // 
            this.tsmText.Name = "tsmText";
            this.tsmText.Size = new System.Drawing.Size(118, 22);
            this.tsmText.Text = "记事本";
            this.tsmText.Click += new System.EventHandler(this.tsmText_Click);
            // 
            // tsmJSQ
            // 
            this.tsmJSQ.Name = "tsmJSQ";
            this.tsmJSQ.Size = new System.Drawing.Size(118, 22);
            this.tsmJSQ.Text = "计算器";
            this.tsmJSQ.Click += new System.EventHandler(this.tsmJSQ_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(115, 6);
            // 
            // tsmTimeSet
            // 
            this.tsmTimeSet.Name = "tsmTimeSet";
            this.tsmTimeSet.Size = new System.Drawing.Size(118, 22);
            this.tsmTimeSet.Text = "时间调整";
            this.tsmTimeSet.Click += new System.EventHandler(this.tsmTimeSet_Click);
            // 
            // 窗口排列FToolStripMenuItem
            // 
            this.窗口排列FToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmSP,
            this.tsmCZ,
            this.toolStripSeparator16,
            this.tsmCD,
            this.toolStripSeparator17,
            this.tsmShowTool});
            this.窗口排列FToolStripMenuItem.Name = "窗口排列FToolStripMenuItem";
            this.窗口排列FToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.窗口排列FToolStripMenuItem.Text = "窗口(&W)";
            // 
            // tsmSP
            // 
            this.tsmSP.Name = "tsmSP";
            this.tsmSP.Size = new System.Drawing.Size(130, 22);
            this.tsmSP.Text = "水平排列";
            this.tsmSP.Click += new System.EventHandler(this.tsmSP_Click);
            // 
            // tsmCZ
            // 
            this.tsmCZ.Name = "tsmCZ";
            this.tsmCZ.Size = new System.Drawing.Size(130, 22);
            this.tsmCZ.Text = "垂直排列";
            this.tsmCZ.Click += new System.EventHandler(this.tsmCZ_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(127, 6);
            // 
            // tsmCD
            // 
            this.tsmCD.Name = "tsmCD";
            this.tsmCD.Size = new System.Drawing.Size(130, 22);
            this.tsmCD.Text = "重叠窗口";
            this.tsmCD.Click += new System.EventHandler(this.tsmCD_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(127, 6);
            // 
            // tsmShowTool
            // 
            this.tsmShowTool.Checked = true;
            this.tsmShowTool.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmShowTool.Name = "tsmShowTool";
            this.tsmShowTool.Size = new System.Drawing.Size(130, 22);
            this.tsmShowTool.Text = "显示工具栏";
            this.tsmShowTool.Click += new System.EventHandler(this.tsmShowTool_Click);
            // 
            // 界面ToolStripMenuItem
            // 
            this.界面ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmYJM,
            this.tsmChangeFace});
            this.界面ToolStripMenuItem.Name = "界面ToolStripMenuItem";
            this.界面ToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.界面ToolStripMenuItem.Text = "界面(&I)";
            // 
            // tsmYJM
            // 
            this.tsmYJM.Name = "tsmYJM";
            this.tsmYJM.Size = new System.Drawing.Size(118, 22);
            this.tsmYJM.Text = "原始界面";
            this.tsmYJM.Click += new System.EventHandler(this.tsmYJM_Click);
            // 
            // tsmChangeFace
            // 
            this.tsmChangeFace.Name = "tsmChangeFace";
            this.tsmChangeFace.Size = new System.Drawing.Size(118, 22);
            this.tsmChangeFace.Text = "换肤";
            this.tsmChangeFace.Visible = false;
            // 
            // 帮助HToolStripMenuItem
            // 
            this.帮助HToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmHelp,
            this.toolStripSeparator18,
            this.tsmVersion,
            this.toolStripSeparator19,
            this.tsmPhone,
            this.toolStripSeparator20,
            this.tsmAbout});
            this.帮助HToolStripMenuItem.Name = "帮助HToolStripMenuItem";
            this.帮助HToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.帮助HToolStripMenuItem.Text = "帮助(&H)";
            // 
            // tsmHelp
            // 
            this.tsmHelp.Name = "tsmHelp";
            this.tsmHelp.Size = new System.Drawing.Size(124, 22);
            this.tsmHelp.Text = "帮\u3000\u3000助";
            this.tsmHelp.Click += new System.EventHandler(this.tsmHelp_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(121, 6);
            // 
            // tsmVersion
            // 
            this.tsmVersion.Name = "tsmVersion";
            this.tsmVersion.Size = new System.Drawing.Size(124, 22);
            this.tsmVersion.Text = "版本说明";
            this.tsmVersion.Click += new System.EventHandler(this.tsmVersion_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(121, 6);
            // 
            // tsmPhone
            // 
            this.tsmPhone.Name = "tsmPhone";
            this.tsmPhone.Size = new System.Drawing.Size(124, 22);
            this.tsmPhone.Text = "公司信息";
            this.tsmPhone.Click += new System.EventHandler(this.tsmPhone_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(121, 6);
            // 
            // tsmAbout
            // 
            this.tsmAbout.Name = "tsmAbout";
            this.tsmAbout.Size = new System.Drawing.Size(124, 22);
            this.tsmAbout.Text = "关\u3000\u3000 于";
            this.tsmAbout.Click += new System.EventHandler(this.tsmAbout_Click);
            // 
            // tool
            // 
            this.tool.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tool.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.tool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator21,
            this.toolLockSys,
            this.toolStripSeparator22,
            this.toolWeightManager,
            this.toolStripSeparator24,
            this.toolWeightRecord,
            this.toolStripSeparator23,
            this.toolReserverCar,
            this.toolHZBD,
            this.toolStripSeparator15,
            this.toolHelp,
            this.toolStripSeparator26,
            this.toolAbout,
            this.toolStripSeparator25,
            this.toolStripSplitButton1});
            this.tool.Location = new System.Drawing.Point(0, 24);
            this.tool.Name = "tool";
            this.tool.Size = new System.Drawing.Size(841, 55);
            this.tool.TabIndex = 39;
            this.tool.Text = "toolStrip1";
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(6, 55);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(6, 55);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(6, 55);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(6, 55);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 55);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            this.toolStripSeparator26.Size = new System.Drawing.Size(6, 55);
            // 
            // toolAbout
            // 
            this.toolAbout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolAbout.Name = "toolAbout";
            this.toolAbout.Size = new System.Drawing.Size(45, 52);
            this.toolAbout.Text = "关  于";
            this.toolAbout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolAbout.Click += new System.EventHandler(this.toolAbout_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Size = new System.Drawing.Size(6, 55);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(131, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(131, 17);
            this.toolStripStatusLabel2.Text = "toolStripStatusLabel2";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(131, 17);
            this.toolStripStatusLabel3.Text = "toolStripStatusLabel3";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(131, 17);
            this.toolStripStatusLabel4.Text = "toolStripStatusLabel4";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(131, 17);
            this.toolStripStatusLabel5.Text = "toolStripStatusLabel5";
            // 
            // status
            // 
            this.status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel5,
            this.toolStripStatusLabel6,
            this.toolStripStatusLabel7});
            this.status.Location = new System.Drawing.Point(0, 517);
            this.status.Name = "status";
            this.status.Size = new System.Drawing.Size(841, 22);
            this.status.TabIndex = 40;
            this.status.Text = "statusStrip1";
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new System.Drawing.Size(71, 17);
            this.toolStripStatusLabel6.Text = "告警仪状态:";
            // 
            // toolStripStatusLabel7
            // 
            this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            this.toolStripStatusLabel7.Size = new System.Drawing.Size(131, 12);
            this.toolStripStatusLabel7.Text = "toolStripStatusLabel7";
            // 
            // toolLockSys
            // 
            this.toolLockSys.BackColor = System.Drawing.Color.Transparent;
            this.toolLockSys.ForeColor = System.Drawing.Color.Black;
            this.toolLockSys.Image = ((System.Drawing.Image)(resources.GetObject("toolLockSys.Image")));
            this.toolLockSys.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolLockSys.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolLockSys.Name = "toolLockSys";
            this.toolLockSys.Size = new System.Drawing.Size(57, 52);
            this.toolLockSys.Text = "锁定操作";
            this.toolLockSys.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolLockSys.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolLockSys.Click += new System.EventHandler(this.toolLockSys_Click);
            // 
            // toolWeightManager
            // 
            this.toolWeightManager.Image = ((System.Drawing.Image)(resources.GetObject("toolWeightManager.Image")));
            this.toolWeightManager.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolWeightManager.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolWeightManager.Name = "toolWeightManager";
            this.toolWeightManager.Size = new System.Drawing.Size(57, 52);
            this.toolWeightManager.Text = "称重管理";
            this.toolWeightManager.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolWeightManager.Click += new System.EventHandler(this.toolWeightManager_Click);
            // 
            // toolWeightRecord
            // 
            this.toolWeightRecord.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.toolWeightRecord.Image = ((System.Drawing.Image)(resources.GetObject("toolWeightRecord.Image")));
            this.toolWeightRecord.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolWeightRecord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolWeightRecord.Name = "toolWeightRecord";
            this.toolWeightRecord.Size = new System.Drawing.Size(57, 52);
            this.toolWeightRecord.Text = "称重记录";
            this.toolWeightRecord.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolWeightRecord.Click += new System.EventHandler(this.toolWeightRecord_Click);
            // 
            // toolReserverCar
            // 
            this.toolReserverCar.Image = ((System.Drawing.Image)(resources.GetObject("toolReserverCar.Image")));
            this.toolReserverCar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolReserverCar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolReserverCar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolReserverCar.Name = "toolReserverCar";
            this.toolReserverCar.Size = new System.Drawing.Size(57, 52);
            this.toolReserverCar.Text = "车辆信息";
            this.toolReserverCar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolReserverCar.Click += new System.EventHandler(this.toolReserverCar_Click);
            // 
            // toolHZBD
            // 
            this.toolHZBD.Image = ((System.Drawing.Image)(resources.GetObject("toolHZBD.Image")));
            this.toolHZBD.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolHZBD.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolHZBD.Name = "toolHZBD";
            this.toolHZBD.Size = new System.Drawing.Size(57, 52);
            this.toolHZBD.Text = "汇总报表";
            this.toolHZBD.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolHZBD.Visible = false;
            this.toolHZBD.Click += new System.EventHandler(this.toolHZBD_Click);
            // 
            // toolHelp
            // 
            this.toolHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolHelp.Image = ((System.Drawing.Image)(resources.GetObject("toolHelp.Image")));
            this.toolHelp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolHelp.Name = "toolHelp";
            this.toolHelp.Size = new System.Drawing.Size(52, 52);
            this.toolHelp.Text = "帮\u3000助";
            this.toolHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolHelp.Click += new System.EventHandler(this.toolHelp_Click);
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolExangeUser,
            this.toolExit,
            this.toolCloseComputer});
            this.toolStripSplitButton1.Image = global::ValdaDex.Properties.Resources.Exit;
            this.toolStripSplitButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(48, 52);
            this.toolStripSplitButton1.Text = "注销";
            this.toolStripSplitButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripSplitButton1.ToolTipText = "其他";
            // 
            // toolExangeUser
            // 
            this.toolExangeUser.Name = "toolExangeUser";
            this.toolExangeUser.Size = new System.Drawing.Size(152, 22);
            this.toolExangeUser.Text = "切换用户";
            this.toolExangeUser.Click += new System.EventHandler(this.toolExangeUser_Click);
            // 
            // toolExit
            // 
            this.toolExit.Name = "toolExit";
            this.toolExit.Size = new System.Drawing.Size(152, 22);
            this.toolExit.Text = "退出系统";
            this.toolExit.Click += new System.EventHandler(this.toolExit_Click);
            // 
            // toolCloseComputer
            // 
            this.toolCloseComputer.Name = "toolCloseComputer";
            this.toolCloseComputer.Size = new System.Drawing.Size(152, 22);
            this.toolCloseComputer.Text = "关闭电脑";
            this.toolCloseComputer.Click += new System.EventHandler(this.toolCloseComputer_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(841, 539);
            this.Controls.Add(this.status);
            this.Controls.Add(this.tool);
            this.Controls.Add(this.menuMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuMain;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "汽车衡称重系统-星河软件";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.menuMain.ResumeLayout(false);
            this.menuMain.PerformLayout();
            this.tool.ResumeLayout(false);
            this.tool.PerformLayout();
            this.status.ResumeLayout(false);
            this.status.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuMain;
        private System.Windows.Forms.ToolStrip tool;
        private System.Windows.Forms.ToolStripMenuItem 系统管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmLockSys;
        private System.Windows.Forms.ToolStripMenuItem tsmUpdatePs;
        private System.Windows.Forms.ToolStripMenuItem tsmBFDb;
        private System.Windows.Forms.ToolStripMenuItem tsmHYDb;
        private System.Windows.Forms.ToolStripMenuItem tsmExangeUser;
        private System.Windows.Forms.ToolStripMenuItem tsmExit;
        private System.Windows.Forms.ToolStripMenuItem tsmCloseComputer;
        private System.Windows.Forms.ToolStripMenuItem tsmWeightManager;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 数据管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmWeightRecord;
        private System.Windows.Forms.ToolStripMenuItem tsmReserverCar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem tsmOperateLog;
        private System.Windows.Forms.ToolStripMenuItem 系统配置EToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmParamersSet;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem tsmComunacation;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem tsmBandDan;
        private System.Windows.Forms.ToolStripMenuItem tsmUserManager;
        private System.Windows.Forms.ToolStripMenuItem tsmInitDb;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem 附加功能TToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmSerialCommSet;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem tsmText;
        private System.Windows.Forms.ToolStripMenuItem tsmJSQ;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem tsmTimeSet;
        private System.Windows.Forms.ToolStripMenuItem 窗口排列FToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmSP;
        private System.Windows.Forms.ToolStripMenuItem tsmCZ;
        private System.Windows.Forms.ToolStripMenuItem tsmCD;
        private System.Windows.Forms.ToolStripMenuItem tsmShowTool;
        private System.Windows.Forms.ToolStripMenuItem 界面ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmYJM;
        private System.Windows.Forms.ToolStripMenuItem 帮助HToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem tsmHelp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem tsmVersion;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripMenuItem tsmPhone;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripMenuItem tsmAbout;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripButton toolLockSys;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripButton toolWeightManager;
        private System.Windows.Forms.ToolStripButton toolWeightRecord;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private System.Windows.Forms.ToolStripButton toolReserverCar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private System.Windows.Forms.ToolStripButton toolHZBD;
        private System.Windows.Forms.ToolStripButton toolHelp;
        private System.Windows.Forms.ToolStripButton toolAbout;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator25;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        private System.Windows.Forms.ToolStripMenuItem toolExangeUser;
        private System.Windows.Forms.ToolStripMenuItem toolExit;
        private System.Windows.Forms.ToolStripMenuItem toolCloseComputer;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.StatusStrip status;
        private System.Windows.Forms.ToolStripMenuItem tsmGuest;
        private System.Windows.Forms.ToolStripMenuItem tsmSupplyUnit;
        private System.Windows.Forms.ToolStripMenuItem tsmReceiveUnit;
        private System.Windows.Forms.ToolStripMenuItem tsmIcMgr;
        private System.Windows.Forms.ToolStripMenuItem tsmWireAlarm;
        private System.Windows.Forms.ToolStripMenuItem tsmContract;
        private System.Windows.Forms.ToolStripMenuItem tsmTruckType;
        private System.Windows.Forms.ToolStripMenuItem tsmTareHis;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel7;
        private System.Windows.Forms.ToolStripMenuItem tsmGoods;
        private System.Windows.Forms.ToolStripMenuItem tsmChangeFace;
        private System.Windows.Forms.ToolStripMenuItem tspMenuRpt;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem tsmWetHis;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator26;
    }
}
