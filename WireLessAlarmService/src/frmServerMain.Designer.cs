namespace WireLessAlarmService
{
    partial class frmServerMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.sideBar1 = new DevComponents.DotNetBar.SideBar();
            this.SbpHelp = new DevComponents.DotNetBar.SideBarPanelItem();
            this.btnItemHelp = new DevComponents.DotNetBar.ButtonItem();
            this.btnItemAbout = new DevComponents.DotNetBar.ButtonItem();
            this.btnItemExit = new DevComponents.DotNetBar.ButtonItem();
            this.SbpItemInfoQuery = new DevComponents.DotNetBar.SideBarPanelItem();
            this.btnItemAlarmInfo = new DevComponents.DotNetBar.ButtonItem();
            this.btnItemIsOnline = new DevComponents.DotNetBar.ButtonItem();
            this.btnItemSignlAddress = new DevComponents.DotNetBar.ButtonItem();
            this.btnItemModemUser = new DevComponents.DotNetBar.ButtonItem();
            this.btnItemClientManager = new DevComponents.DotNetBar.ButtonItem();
            this.btnItemBlackAddress = new DevComponents.DotNetBar.ButtonItem();
            this.btnItemModemQuery = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem15 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem16 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem17 = new DevComponents.DotNetBar.ButtonItem();
            this.SbpSystemManager = new DevComponents.DotNetBar.SideBarPanelItem();
            this.btnItemRole = new DevComponents.DotNetBar.ButtonItem();
            this.btnItemUser = new DevComponents.DotNetBar.ButtonItem();
            this.btnItemOperateLog = new DevComponents.DotNetBar.ButtonItem();
            this.btnItemModem = new DevComponents.DotNetBar.ButtonItem();
            this.tabStrip1 = new DevComponents.DotNetBar.TabStrip();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem4 = new DevComponents.DotNetBar.TabItem(this.components);
            this.SuspendLayout();
            // 
            // sideBar1
            // 
            this.sideBar1.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.sideBar1.Appearance = DevComponents.DotNetBar.eSideBarAppearance.Flat;
            this.sideBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.sideBar1.ExpandedPanel = this.SbpItemInfoQuery;
            this.sideBar1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.sideBar1.Location = new System.Drawing.Point(0, 0);
            this.sideBar1.Name = "sideBar1";
            this.sideBar1.Panels.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.SbpItemInfoQuery,
            this.SbpSystemManager,
            this.SbpHelp});
            this.sideBar1.Size = new System.Drawing.Size(197, 699);
            this.sideBar1.TabIndex = 0;
            this.sideBar1.TabStop = false;
            this.sideBar1.Text = "sideBar1";
            this.sideBar1.UsingSystemColors = true;
            // 
            // SbpHelp
            // 
            this.SbpHelp.BackgroundStyle.BackColor1.Color = System.Drawing.Color.FromArgb(246, 246, 246);
            this.SbpHelp.BackgroundStyle.BackColor2.Color = System.Drawing.Color.FromArgb(250, 250, 250);
            this.SbpHelp.BackgroundStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SbpHelp.BackgroundStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
            this.SbpHelp.BackgroundStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.SbpHelp.HeaderHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
            this.SbpHelp.HeaderHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.SbpHelp.HeaderHotStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.SbpHelp.HeaderHotStyle.GradientAngle = 90;
            this.SbpHelp.HeaderSideHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
            this.SbpHelp.HeaderSideHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.SbpHelp.HeaderSideHotStyle.GradientAngle = 90;
            this.SbpHelp.HeaderSideStyle.BackColor1.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.SbpHelp.HeaderSideStyle.BackColor2.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.SbpHelp.HeaderSideStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SbpHelp.HeaderSideStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
            this.SbpHelp.HeaderSideStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.SbpHelp.HeaderSideStyle.GradientAngle = 90;
            this.SbpHelp.HeaderStyle.BackColor1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.SbpHelp.HeaderStyle.BackColor2.Color = System.Drawing.Color.FromArgb(135, 173, 228);
            this.SbpHelp.HeaderStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SbpHelp.HeaderStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
            this.SbpHelp.HeaderStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.SbpHelp.HeaderStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.SbpHelp.HeaderStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.SbpHelp.HeaderStyle.GradientAngle = 90;
            this.SbpHelp.Name = "SbpHelp";
            this.SbpHelp.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnItemHelp,
            this.btnItemAbout,
            this.btnItemExit});
            this.SbpHelp.Text = "使用帮助";
            // 
            // btnItemHelp
            // 
            this.btnItemHelp.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnItemHelp.ImagePaddingHorizontal = 8;
            this.btnItemHelp.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnItemHelp.Name = "btnItemHelp";
            this.btnItemHelp.Text = "帮助";
            // 
            // btnItemAbout
            // 
            this.btnItemAbout.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnItemAbout.ImagePaddingHorizontal = 8;
            this.btnItemAbout.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnItemAbout.Name = "btnItemAbout";
            this.btnItemAbout.Text = "关于";
            // 
            // btnItemExit
            // 
            this.btnItemExit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnItemExit.ImagePaddingHorizontal = 8;
            this.btnItemExit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnItemExit.Name = "btnItemExit";
            this.btnItemExit.Text = "退出";
            // 
            // SbpItemInfoQuery
            // 
            this.SbpItemInfoQuery.BackgroundStyle.BackColor1.Color = System.Drawing.Color.FromArgb(246, 246, 246);
            this.SbpItemInfoQuery.BackgroundStyle.BackColor2.Color = System.Drawing.Color.FromArgb(250, 250, 250);
            this.SbpItemInfoQuery.BackgroundStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SbpItemInfoQuery.BackgroundStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
            this.SbpItemInfoQuery.BackgroundStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.SbpItemInfoQuery.HeaderHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
            this.SbpItemInfoQuery.HeaderHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.SbpItemInfoQuery.HeaderHotStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.SbpItemInfoQuery.HeaderHotStyle.GradientAngle = 90;
            this.SbpItemInfoQuery.HeaderSideHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
            this.SbpItemInfoQuery.HeaderSideHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.SbpItemInfoQuery.HeaderSideHotStyle.GradientAngle = 90;
            this.SbpItemInfoQuery.HeaderSideStyle.BackColor1.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.SbpItemInfoQuery.HeaderSideStyle.BackColor2.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.SbpItemInfoQuery.HeaderSideStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SbpItemInfoQuery.HeaderSideStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
            this.SbpItemInfoQuery.HeaderSideStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.SbpItemInfoQuery.HeaderSideStyle.GradientAngle = 90;
            this.SbpItemInfoQuery.HeaderStyle.BackColor1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.SbpItemInfoQuery.HeaderStyle.BackColor2.Color = System.Drawing.Color.FromArgb(135, 173, 228);
            this.SbpItemInfoQuery.HeaderStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SbpItemInfoQuery.HeaderStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
            this.SbpItemInfoQuery.HeaderStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.SbpItemInfoQuery.HeaderStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.SbpItemInfoQuery.HeaderStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.SbpItemInfoQuery.HeaderStyle.GradientAngle = 90;
            this.SbpItemInfoQuery.Name = "SbpItemInfoQuery";
            this.SbpItemInfoQuery.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnItemAlarmInfo,
            this.btnItemIsOnline,
            this.btnItemSignlAddress,
            this.btnItemModemUser,
            this.btnItemClientManager,
            this.btnItemBlackAddress,
            this.btnItemModemQuery,
            this.buttonItem15,
            this.buttonItem16,
            this.buttonItem17});
            this.SbpItemInfoQuery.Text = "信息查询";
            // 
            // btnItemAlarmInfo
            // 
            this.btnItemAlarmInfo.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnItemAlarmInfo.ImagePaddingHorizontal = 8;
            this.btnItemAlarmInfo.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnItemAlarmInfo.Name = "btnItemAlarmInfo";
            this.btnItemAlarmInfo.Text = "遥控信息";
            this.btnItemAlarmInfo.Click += new System.EventHandler(this.btnItemAlarmInfo_Click);
            // 
            // btnItemIsOnline
            // 
            this.btnItemIsOnline.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnItemIsOnline.ImagePaddingHorizontal = 8;
            this.btnItemIsOnline.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnItemIsOnline.Name = "btnItemIsOnline";
            this.btnItemIsOnline.Text = "开关机记录";
            this.btnItemIsOnline.Click += new System.EventHandler(this.btnItemIsOnline_Click);
            // 
            // btnItemSignlAddress
            // 
            this.btnItemSignlAddress.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnItemSignlAddress.ImagePaddingHorizontal = 8;
            this.btnItemSignlAddress.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnItemSignlAddress.Name = "btnItemSignlAddress";
            this.btnItemSignlAddress.Text = "遥控信号地址";
            this.btnItemSignlAddress.Click += new System.EventHandler(this.btnItemSignlAddress_Click);
            // 
            // btnItemModemUser
            // 
            this.btnItemModemUser.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnItemModemUser.ImagePaddingHorizontal = 8;
            this.btnItemModemUser.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnItemModemUser.Name = "btnItemModemUser";
            this.btnItemModemUser.Text = "短信用户";
            this.btnItemModemUser.Click += new System.EventHandler(this.btnItemModemUser_Click);
            // 
            // btnItemClientManager
            // 
            this.btnItemClientManager.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnItemClientManager.ImagePaddingHorizontal = 8;
            this.btnItemClientManager.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnItemClientManager.Name = "btnItemClientManager";
            this.btnItemClientManager.Text = "磅房信息";
            this.btnItemClientManager.Click += new System.EventHandler(this.btnItemClientManager_Click);
            // 
            // btnItemBlackAddress
            // 
            this.btnItemBlackAddress.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnItemBlackAddress.ImagePaddingHorizontal = 8;
            this.btnItemBlackAddress.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnItemBlackAddress.Name = "btnItemBlackAddress";
            this.btnItemBlackAddress.Text = "过滤地址";
            this.btnItemBlackAddress.Click += new System.EventHandler(this.btnItemBlackAddress_Click);
            // 
            // btnItemModemQuery
            // 
            this.btnItemModemQuery.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnItemModemQuery.ImagePaddingHorizontal = 8;
            this.btnItemModemQuery.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnItemModemQuery.Name = "btnItemModemQuery";
            this.btnItemModemQuery.Text = "短信查询";
            this.btnItemModemQuery.Click += new System.EventHandler(this.btnItemModemQuery_Click);
            // 
            // buttonItem15
            // 
            this.buttonItem15.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem15.ImagePaddingHorizontal = 8;
            this.buttonItem15.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem15.Name = "buttonItem15";
            this.buttonItem15.Text = "New Button";
            // 
            // buttonItem16
            // 
            this.buttonItem16.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem16.ImagePaddingHorizontal = 8;
            this.buttonItem16.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem16.Name = "buttonItem16";
            this.buttonItem16.Text = "New Button";
            // 
            // buttonItem17
            // 
            this.buttonItem17.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem17.ImagePaddingHorizontal = 8;
            this.buttonItem17.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem17.Name = "buttonItem17";
            this.buttonItem17.Text = "New Button";
            // 
            // SbpSystemManager
            // 
            this.SbpSystemManager.BackgroundStyle.BackColor1.Color = System.Drawing.Color.FromArgb(246, 246, 246);
            this.SbpSystemManager.BackgroundStyle.BackColor2.Color = System.Drawing.Color.FromArgb(250, 250, 250);
            this.SbpSystemManager.BackgroundStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SbpSystemManager.BackgroundStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
            this.SbpSystemManager.BackgroundStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.SbpSystemManager.HeaderHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
            this.SbpSystemManager.HeaderHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.SbpSystemManager.HeaderHotStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.SbpSystemManager.HeaderHotStyle.GradientAngle = 90;
            this.SbpSystemManager.HeaderSideHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
            this.SbpSystemManager.HeaderSideHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.SbpSystemManager.HeaderSideHotStyle.GradientAngle = 90;
            this.SbpSystemManager.HeaderSideStyle.BackColor1.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.SbpSystemManager.HeaderSideStyle.BackColor2.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.SbpSystemManager.HeaderSideStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SbpSystemManager.HeaderSideStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
            this.SbpSystemManager.HeaderSideStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.SbpSystemManager.HeaderSideStyle.GradientAngle = 90;
            this.SbpSystemManager.HeaderStyle.BackColor1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.SbpSystemManager.HeaderStyle.BackColor2.Color = System.Drawing.Color.FromArgb(135, 173, 228);
            this.SbpSystemManager.HeaderStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SbpSystemManager.HeaderStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
            this.SbpSystemManager.HeaderStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.SbpSystemManager.HeaderStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.SbpSystemManager.HeaderStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.SbpSystemManager.HeaderStyle.GradientAngle = 90;
            this.SbpSystemManager.Name = "SbpSystemManager";
            this.SbpSystemManager.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnItemRole,
            this.btnItemUser,
            this.btnItemOperateLog,
            this.btnItemModem});
            this.SbpSystemManager.Text = "系统管理";
            // 
            // btnItemRole
            // 
            this.btnItemRole.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnItemRole.ImagePaddingHorizontal = 8;
            this.btnItemRole.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnItemRole.Name = "btnItemRole";
            this.btnItemRole.Text = "权限管理";
            // 
            // btnItemUser
            // 
            this.btnItemUser.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnItemUser.ImagePaddingHorizontal = 8;
            this.btnItemUser.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnItemUser.Name = "btnItemUser";
            this.btnItemUser.Text = "用户管理";
            // 
            // btnItemOperateLog
            // 
            this.btnItemOperateLog.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnItemOperateLog.ImagePaddingHorizontal = 8;
            this.btnItemOperateLog.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnItemOperateLog.Name = "btnItemOperateLog";
            this.btnItemOperateLog.Text = "操作日志";
            // 
            // btnItemModem
            // 
            this.btnItemModem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnItemModem.ImagePaddingHorizontal = 8;
            this.btnItemModem.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnItemModem.Name = "btnItemModem";
            this.btnItemModem.Text = "短信猫设置";
            // 
            // tabStrip1
            // 
            this.tabStrip1.AutoSelectAttachedControl = true;
            this.tabStrip1.CanReorderTabs = true;
            this.tabStrip1.CloseButtonPosition = DevComponents.DotNetBar.eTabCloseButtonPosition.Right;
            this.tabStrip1.CloseButtonVisible = true;
            this.tabStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabStrip1.Location = new System.Drawing.Point(197, 0);
            this.tabStrip1.MdiAutoHide = false;
            this.tabStrip1.MdiForm = this;
            this.tabStrip1.MdiTabbedDocuments = true;
            this.tabStrip1.Name = "tabStrip1";
            this.tabStrip1.SelectedTab = this.tabItem1;
            this.tabStrip1.SelectedTabFont = new System.Drawing.Font("宋体", 8.830189F, System.Drawing.FontStyle.Bold);
            this.tabStrip1.Size = new System.Drawing.Size(782, 23);
            this.tabStrip1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabStrip1.TabIndex = 2;
            this.tabStrip1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabStrip1.Tabs.Add(this.tabItem1);
            this.tabStrip1.Tabs.Add(this.tabItem2);
            this.tabStrip1.Tabs.Add(this.tabItem3);
            this.tabStrip1.Tabs.Add(this.tabItem4);
            this.tabStrip1.Text = "tabStrip1";
            // 
            // tabItem1
            // 
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "tabItem1";
            // 
            // tabItem2
            // 
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "tabItem2";
            // 
            // tabItem3
            // 
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "tabItem3";
            // 
            // tabItem4
            // 
            this.tabItem4.Name = "tabItem4";
            this.tabItem4.Text = "tabItem4";
            // 
            // frmServerMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(979, 699);
            this.Controls.Add(this.tabStrip1);
            this.Controls.Add(this.sideBar1);
            this.IsMdiContainer = true;
            this.Name = "frmServerMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " 计量防控监测告警服务端";
            this.Load += new System.EventHandler(this.frmServerMain_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.SideBar sideBar1;
        private DevComponents.DotNetBar.SideBarPanelItem SbpSystemManager;
        private DevComponents.DotNetBar.SideBarPanelItem SbpHelp;
        private DevComponents.DotNetBar.ButtonItem btnItemHelp;
        private DevComponents.DotNetBar.ButtonItem btnItemAbout;
        private DevComponents.DotNetBar.ButtonItem btnItemExit;
        private DevComponents.DotNetBar.ButtonItem btnItemRole;
        private DevComponents.DotNetBar.ButtonItem btnItemOperateLog;
        private DevComponents.DotNetBar.ButtonItem btnItemModem;
        private DevComponents.DotNetBar.ButtonItem btnItemUser;
        private DevComponents.DotNetBar.SideBarPanelItem SbpItemInfoQuery;
        private DevComponents.DotNetBar.ButtonItem btnItemAlarmInfo;
        private DevComponents.DotNetBar.ButtonItem btnItemIsOnline;
        private DevComponents.DotNetBar.ButtonItem btnItemSignlAddress;
        private DevComponents.DotNetBar.ButtonItem btnItemModemUser;
        private DevComponents.DotNetBar.ButtonItem btnItemClientManager;
        private DevComponents.DotNetBar.ButtonItem btnItemBlackAddress;
        private DevComponents.DotNetBar.ButtonItem btnItemModemQuery;
        private DevComponents.DotNetBar.ButtonItem buttonItem15;
        private DevComponents.DotNetBar.ButtonItem buttonItem16;
        private DevComponents.DotNetBar.ButtonItem buttonItem17;
        private DevComponents.DotNetBar.TabStrip tabStrip1;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabItem tabItem3;
    }
}
