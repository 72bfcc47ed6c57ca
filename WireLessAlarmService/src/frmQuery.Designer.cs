namespace WireLessAlarmService
{
    partial class frmQuery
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

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQuery));
            this.grpFill = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tabControl = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.grp = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.picClose1 = new System.Windows.Forms.PictureBox();
            this.btnExportAlarm = new DevComponents.DotNetBar.ButtonX();
            this.btnQueryAlarm = new DevComponents.DotNetBar.ButtonX();
            this.dtpAlarm_Stop = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.dtpAlarm_Start = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.cmbAlarmInfo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lsvAlarmInfo = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.picClose2 = new System.Windows.Forms.PictureBox();
            this.btnExportOnlineRecord = new DevComponents.DotNetBar.ButtonX();
            this.btnQueryOnlineRecord = new DevComponents.DotNetBar.ButtonX();
            this.dtpOnline_Stop = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.dtpOnline_Start = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.cmbOnline = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.lsvOnlineRecord = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.picClose3 = new System.Windows.Forms.PictureBox();
            this.btnExportAddress = new DevComponents.DotNetBar.ButtonX();
            this.btnQueryAddress = new DevComponents.DotNetBar.ButtonX();
            this.dtpAddress_Stop = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.dtpAddress_Start = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.lsvAddress = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.grpFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.grp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpAlarm_Stop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpAlarm_Start)).BeginInit();
            this.tabControlPanel2.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOnline_Stop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOnline_Start)).BeginInit();
            this.tabControlPanel3.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpAddress_Stop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpAddress_Start)).BeginInit();
            this.SuspendLayout();
            // 
            // grpFill
            // 
            this.grpFill.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpFill.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpFill.Controls.Add(this.tabControl);
            this.grpFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFill.Location = new System.Drawing.Point(0, 0);
            this.grpFill.Name = "grpFill";
            this.grpFill.Size = new System.Drawing.Size(700, 462);
            this.grpFill.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpFill.Style.BackColorGradientAngle = 90;
            this.grpFill.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpFill.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpFill.Style.BorderBottomWidth = 1;
            this.grpFill.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpFill.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpFill.Style.BorderLeftWidth = 1;
            this.grpFill.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpFill.Style.BorderRightWidth = 1;
            this.grpFill.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpFill.Style.BorderTopWidth = 1;
            this.grpFill.Style.CornerDiameter = 4;
            this.grpFill.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpFill.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpFill.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpFill.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpFill.TabIndex = 0;
            // 
            // tabControl
            // 
            this.tabControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.tabControl.CanReorderTabs = true;
            this.tabControl.Controls.Add(this.tabControlPanel1);
            this.tabControl.Controls.Add(this.tabControlPanel2);
            this.tabControl.Controls.Add(this.tabControlPanel3);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl.SelectedTabIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(694, 456);
            this.tabControl.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControl.TabIndex = 0;
            this.tabControl.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl.Tabs.Add(this.tabItem1);
            this.tabControl.Tabs.Add(this.tabItem2);
            this.tabControl.Tabs.Add(this.tabItem3);
            this.tabControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabControl_MouseDown);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.grp);
            this.tabControlPanel1.Controls.Add(this.lsvAlarmInfo);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(694, 431);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // grp
            // 
            this.grp.CanvasColor = System.Drawing.SystemColors.Control;
            this.grp.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grp.Controls.Add(this.picClose1);
            this.grp.Controls.Add(this.btnExportAlarm);
            this.grp.Controls.Add(this.btnQueryAlarm);
            this.grp.Controls.Add(this.dtpAlarm_Stop);
            this.grp.Controls.Add(this.labelX2);
            this.grp.Controls.Add(this.dtpAlarm_Start);
            this.grp.Controls.Add(this.cmbAlarmInfo);
            this.grp.Controls.Add(this.labelX1);
            this.grp.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp.Location = new System.Drawing.Point(1, 1);
            this.grp.Name = "grp";
            this.grp.Size = new System.Drawing.Size(692, 57);
            this.grp.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grp.Style.BackColorGradientAngle = 90;
            this.grp.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grp.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp.Style.BorderBottomWidth = 1;
            this.grp.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grp.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp.Style.BorderLeftWidth = 1;
            this.grp.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp.Style.BorderRightWidth = 1;
            this.grp.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp.Style.BorderTopWidth = 1;
            this.grp.Style.CornerDiameter = 4;
            this.grp.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grp.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grp.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grp.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grp.TabIndex = 0;
            // 
            // picClose1
            // 
            this.picClose1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picClose1.Image = ((System.Drawing.Image)(resources.GetObject("picClose1.Image")));
            this.picClose1.Location = new System.Drawing.Point(659, 0);
            this.picClose1.Name = "picClose1";
            this.picClose1.Size = new System.Drawing.Size(27, 22);
            this.picClose1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picClose1.TabIndex = 36;
            this.picClose1.TabStop = false;
            this.picClose1.Click += new System.EventHandler(this.picClose1_Click);
            // 
            // btnExportAlarm
            // 
            this.btnExportAlarm.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExportAlarm.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExportAlarm.Image = ((System.Drawing.Image)(resources.GetObject("btnExportAlarm.Image")));
            this.btnExportAlarm.Location = new System.Drawing.Point(558, 13);
            this.btnExportAlarm.Name = "btnExportAlarm";
            this.btnExportAlarm.Size = new System.Drawing.Size(63, 23);
            this.btnExportAlarm.TabIndex = 35;
            this.btnExportAlarm.Text = "导出";
            this.btnExportAlarm.Click += new System.EventHandler(this.btnExportAlarm_Click);
            // 
            // btnQueryAlarm
            // 
            this.btnQueryAlarm.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQueryAlarm.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnQueryAlarm.Image = ((System.Drawing.Image)(resources.GetObject("btnQueryAlarm.Image")));
            this.btnQueryAlarm.Location = new System.Drawing.Point(476, 13);
            this.btnQueryAlarm.Name = "btnQueryAlarm";
            this.btnQueryAlarm.Size = new System.Drawing.Size(63, 23);
            this.btnQueryAlarm.TabIndex = 34;
            this.btnQueryAlarm.Text = "查询";
            this.btnQueryAlarm.Click += new System.EventHandler(this.btnQueryAlarm_Click);
            // 
            // dtpAlarm_Stop
            // 
            this.dtpAlarm_Stop.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtpAlarm_Stop.ButtonDropDown.Visible = true;
            this.dtpAlarm_Stop.Location = new System.Drawing.Point(335, 13);
            this.dtpAlarm_Stop.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtpAlarm_Stop.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtpAlarm_Stop.MonthCalendar.ClearButtonVisible = true;
            this.dtpAlarm_Stop.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtpAlarm_Stop.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpAlarm_Stop.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtpAlarm_Stop.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtpAlarm_Stop.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtpAlarm_Stop.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtpAlarm_Stop.MonthCalendar.DisplayMonth = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.dtpAlarm_Stop.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtpAlarm_Stop.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtpAlarm_Stop.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtpAlarm_Stop.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpAlarm_Stop.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtpAlarm_Stop.MonthCalendar.TodayButtonVisible = true;
            this.dtpAlarm_Stop.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtpAlarm_Stop.Name = "dtpAlarm_Stop";
            this.dtpAlarm_Stop.Size = new System.Drawing.Size(112, 21);
            this.dtpAlarm_Stop.TabIndex = 33;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelX2.Location = new System.Drawing.Point(308, 13);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(21, 24);
            this.labelX2.TabIndex = 32;
            this.labelX2.Text = "到";
            // 
            // dtpAlarm_Start
            // 
            this.dtpAlarm_Start.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtpAlarm_Start.ButtonDropDown.Visible = true;
            this.dtpAlarm_Start.Location = new System.Drawing.Point(192, 13);
            this.dtpAlarm_Start.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtpAlarm_Start.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtpAlarm_Start.MonthCalendar.ClearButtonVisible = true;
            this.dtpAlarm_Start.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtpAlarm_Start.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpAlarm_Start.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtpAlarm_Start.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtpAlarm_Start.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtpAlarm_Start.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtpAlarm_Start.MonthCalendar.DisplayMonth = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.dtpAlarm_Start.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtpAlarm_Start.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtpAlarm_Start.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtpAlarm_Start.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpAlarm_Start.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtpAlarm_Start.MonthCalendar.TodayButtonVisible = true;
            this.dtpAlarm_Start.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtpAlarm_Start.Name = "dtpAlarm_Start";
            this.dtpAlarm_Start.Size = new System.Drawing.Size(112, 21);
            this.dtpAlarm_Start.TabIndex = 31;
            // 
            // cmbAlarmInfo
            // 
            this.cmbAlarmInfo.DisplayMember = "Text";
            this.cmbAlarmInfo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAlarmInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarmInfo.FormattingEnabled = true;
            this.cmbAlarmInfo.ItemHeight = 15;
            this.cmbAlarmInfo.Location = new System.Drawing.Point(64, 13);
            this.cmbAlarmInfo.Name = "cmbAlarmInfo";
            this.cmbAlarmInfo.Size = new System.Drawing.Size(89, 21);
            this.cmbAlarmInfo.TabIndex = 30;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelX1.Location = new System.Drawing.Point(165, 13);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(21, 24);
            this.labelX1.TabIndex = 29;
            this.labelX1.Text = "从";
            // 
            // lsvAlarmInfo
            // 
            this.lsvAlarmInfo.Border.Class = "ListViewBorder";
            this.lsvAlarmInfo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lsvAlarmInfo.FullRowSelect = true;
            this.lsvAlarmInfo.GridLines = true;
            this.lsvAlarmInfo.Location = new System.Drawing.Point(3, 59);
            this.lsvAlarmInfo.MultiSelect = false;
            this.lsvAlarmInfo.Name = "lsvAlarmInfo";
            this.lsvAlarmInfo.ShowGroups = false;
            this.lsvAlarmInfo.ShowItemToolTips = true;
            this.lsvAlarmInfo.Size = new System.Drawing.Size(691, 370);
            this.lsvAlarmInfo.Sorting = System.Windows.Forms.SortOrder.Descending;
            this.lsvAlarmInfo.TabIndex = 1;
            this.lsvAlarmInfo.UseCompatibleStateImageBehavior = false;
            this.lsvAlarmInfo.View = System.Windows.Forms.View.Details;
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "告警信息查询";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.groupPanel2);
            this.tabControlPanel2.Controls.Add(this.lsvOnlineRecord);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(694, 431);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.picClose2);
            this.groupPanel2.Controls.Add(this.btnExportOnlineRecord);
            this.groupPanel2.Controls.Add(this.btnQueryOnlineRecord);
            this.groupPanel2.Controls.Add(this.dtpOnline_Stop);
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.Controls.Add(this.dtpOnline_Start);
            this.groupPanel2.Controls.Add(this.cmbOnline);
            this.groupPanel2.Controls.Add(this.labelX4);
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel2.Location = new System.Drawing.Point(1, 1);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(692, 57);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.TabIndex = 0;
            // 
            // picClose2
            // 
            this.picClose2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picClose2.Image = ((System.Drawing.Image)(resources.GetObject("picClose2.Image")));
            this.picClose2.Location = new System.Drawing.Point(659, 0);
            this.picClose2.Name = "picClose2";
            this.picClose2.Size = new System.Drawing.Size(27, 22);
            this.picClose2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picClose2.TabIndex = 36;
            this.picClose2.TabStop = false;
            this.picClose2.Click += new System.EventHandler(this.picClose2_Click);
            // 
            // btnExportOnlineRecord
            // 
            this.btnExportOnlineRecord.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExportOnlineRecord.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExportOnlineRecord.Image = ((System.Drawing.Image)(resources.GetObject("btnExportOnlineRecord.Image")));
            this.btnExportOnlineRecord.Location = new System.Drawing.Point(558, 13);
            this.btnExportOnlineRecord.Name = "btnExportOnlineRecord";
            this.btnExportOnlineRecord.Size = new System.Drawing.Size(63, 23);
            this.btnExportOnlineRecord.TabIndex = 35;
            this.btnExportOnlineRecord.Text = "导出";
            this.btnExportOnlineRecord.Click += new System.EventHandler(this.btnExportOnlineRecord_Click);
            // 
            // btnQueryOnlineRecord
            // 
            this.btnQueryOnlineRecord.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQueryOnlineRecord.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnQueryOnlineRecord.Image = ((System.Drawing.Image)(resources.GetObject("btnQueryOnlineRecord.Image")));
            this.btnQueryOnlineRecord.Location = new System.Drawing.Point(481, 13);
            this.btnQueryOnlineRecord.Name = "btnQueryOnlineRecord";
            this.btnQueryOnlineRecord.Size = new System.Drawing.Size(63, 23);
            this.btnQueryOnlineRecord.TabIndex = 34;
            this.btnQueryOnlineRecord.Text = "查询";
            this.btnQueryOnlineRecord.Click += new System.EventHandler(this.btnQueryOnlineRecord_Click);
            // 
            // dtpOnline_Stop
            // 
            this.dtpOnline_Stop.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtpOnline_Stop.ButtonDropDown.Visible = true;
            this.dtpOnline_Stop.Location = new System.Drawing.Point(335, 13);
            this.dtpOnline_Stop.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtpOnline_Stop.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtpOnline_Stop.MonthCalendar.ClearButtonVisible = true;
            this.dtpOnline_Stop.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtpOnline_Stop.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpOnline_Stop.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtpOnline_Stop.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtpOnline_Stop.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtpOnline_Stop.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtpOnline_Stop.MonthCalendar.DisplayMonth = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.dtpOnline_Stop.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtpOnline_Stop.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtpOnline_Stop.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtpOnline_Stop.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpOnline_Stop.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtpOnline_Stop.MonthCalendar.TodayButtonVisible = true;
            this.dtpOnline_Stop.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtpOnline_Stop.Name = "dtpOnline_Stop";
            this.dtpOnline_Stop.Size = new System.Drawing.Size(112, 21);
            this.dtpOnline_Stop.TabIndex = 33;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelX3.Location = new System.Drawing.Point(308, 13);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(21, 24);
            this.labelX3.TabIndex = 32;
            this.labelX3.Text = "到";
            // 
            // dtpOnline_Start
            // 
            this.dtpOnline_Start.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtpOnline_Start.ButtonDropDown.Visible = true;
            this.dtpOnline_Start.Location = new System.Drawing.Point(192, 13);
            this.dtpOnline_Start.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtpOnline_Start.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtpOnline_Start.MonthCalendar.ClearButtonVisible = true;
            this.dtpOnline_Start.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtpOnline_Start.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpOnline_Start.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtpOnline_Start.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtpOnline_Start.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtpOnline_Start.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtpOnline_Start.MonthCalendar.DisplayMonth = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.dtpOnline_Start.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtpOnline_Start.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtpOnline_Start.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtpOnline_Start.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpOnline_Start.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtpOnline_Start.MonthCalendar.TodayButtonVisible = true;
            this.dtpOnline_Start.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtpOnline_Start.Name = "dtpOnline_Start";
            this.dtpOnline_Start.Size = new System.Drawing.Size(112, 21);
            this.dtpOnline_Start.TabIndex = 31;
            // 
            // cmbOnline
            // 
            this.cmbOnline.DisplayMember = "Text";
            this.cmbOnline.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOnline.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOnline.FormattingEnabled = true;
            this.cmbOnline.ItemHeight = 15;
            this.cmbOnline.Location = new System.Drawing.Point(64, 13);
            this.cmbOnline.Name = "cmbOnline";
            this.cmbOnline.Size = new System.Drawing.Size(89, 21);
            this.cmbOnline.TabIndex = 30;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelX4.Location = new System.Drawing.Point(165, 13);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(21, 24);
            this.labelX4.TabIndex = 29;
            this.labelX4.Text = "从";
            // 
            // lsvOnlineRecord
            // 
            this.lsvOnlineRecord.Border.Class = "ListViewBorder";
            this.lsvOnlineRecord.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lsvOnlineRecord.FullRowSelect = true;
            this.lsvOnlineRecord.GridLines = true;
            this.lsvOnlineRecord.Location = new System.Drawing.Point(3, 59);
            this.lsvOnlineRecord.MultiSelect = false;
            this.lsvOnlineRecord.Name = "lsvOnlineRecord";
            this.lsvOnlineRecord.ShowGroups = false;
            this.lsvOnlineRecord.ShowItemToolTips = true;
            this.lsvOnlineRecord.Size = new System.Drawing.Size(691, 370);
            this.lsvOnlineRecord.TabIndex = 2;
            this.lsvOnlineRecord.UseCompatibleStateImageBehavior = false;
            this.lsvOnlineRecord.View = System.Windows.Forms.View.Details;
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "开关机记录";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.groupPanel3);
            this.tabControlPanel3.Controls.Add(this.lsvAddress);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(694, 431);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabItem3;
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.picClose3);
            this.groupPanel3.Controls.Add(this.btnExportAddress);
            this.groupPanel3.Controls.Add(this.btnQueryAddress);
            this.groupPanel3.Controls.Add(this.dtpAddress_Stop);
            this.groupPanel3.Controls.Add(this.labelX5);
            this.groupPanel3.Controls.Add(this.dtpAddress_Start);
            this.groupPanel3.Controls.Add(this.labelX6);
            this.groupPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel3.Location = new System.Drawing.Point(1, 1);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(692, 57);
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel3.TabIndex = 0;
            // 
            // picClose3
            // 
            this.picClose3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picClose3.Image = ((System.Drawing.Image)(resources.GetObject("picClose3.Image")));
            this.picClose3.Location = new System.Drawing.Point(659, 0);
            this.picClose3.Name = "picClose3";
            this.picClose3.Size = new System.Drawing.Size(27, 22);
            this.picClose3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picClose3.TabIndex = 36;
            this.picClose3.TabStop = false;
            this.picClose3.Click += new System.EventHandler(this.picClose3_Click);
            // 
            // btnExportAddress
            // 
            this.btnExportAddress.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExportAddress.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExportAddress.Image = ((System.Drawing.Image)(resources.GetObject("btnExportAddress.Image")));
            this.btnExportAddress.Location = new System.Drawing.Point(557, 13);
            this.btnExportAddress.Name = "btnExportAddress";
            this.btnExportAddress.Size = new System.Drawing.Size(63, 23);
            this.btnExportAddress.TabIndex = 35;
            this.btnExportAddress.Text = "导出";
            this.btnExportAddress.Click += new System.EventHandler(this.btnExportAddress_Click);
            // 
            // btnQueryAddress
            // 
            this.btnQueryAddress.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQueryAddress.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnQueryAddress.Image = ((System.Drawing.Image)(resources.GetObject("btnQueryAddress.Image")));
            this.btnQueryAddress.Location = new System.Drawing.Point(473, 13);
            this.btnQueryAddress.Name = "btnQueryAddress";
            this.btnQueryAddress.Size = new System.Drawing.Size(63, 23);
            this.btnQueryAddress.TabIndex = 34;
            this.btnQueryAddress.Text = "查询";
            this.btnQueryAddress.Click += new System.EventHandler(this.btnQueryAddress_Click);
            // 
            // dtpAddress_Stop
            // 
            this.dtpAddress_Stop.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtpAddress_Stop.ButtonDropDown.Visible = true;
            this.dtpAddress_Stop.Location = new System.Drawing.Point(284, 13);
            this.dtpAddress_Stop.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtpAddress_Stop.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtpAddress_Stop.MonthCalendar.ClearButtonVisible = true;
            this.dtpAddress_Stop.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtpAddress_Stop.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpAddress_Stop.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtpAddress_Stop.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtpAddress_Stop.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtpAddress_Stop.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtpAddress_Stop.MonthCalendar.DisplayMonth = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.dtpAddress_Stop.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtpAddress_Stop.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtpAddress_Stop.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtpAddress_Stop.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpAddress_Stop.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtpAddress_Stop.MonthCalendar.TodayButtonVisible = true;
            this.dtpAddress_Stop.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtpAddress_Stop.Name = "dtpAddress_Stop";
            this.dtpAddress_Stop.Size = new System.Drawing.Size(112, 21);
            this.dtpAddress_Stop.TabIndex = 33;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelX5.Location = new System.Drawing.Point(257, 13);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(21, 24);
            this.labelX5.TabIndex = 32;
            this.labelX5.Text = "到";
            // 
            // dtpAddress_Start
            // 
            this.dtpAddress_Start.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtpAddress_Start.ButtonDropDown.Visible = true;
            this.dtpAddress_Start.Location = new System.Drawing.Point(141, 13);
            this.dtpAddress_Start.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtpAddress_Start.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtpAddress_Start.MonthCalendar.ClearButtonVisible = true;
            this.dtpAddress_Start.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtpAddress_Start.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpAddress_Start.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtpAddress_Start.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtpAddress_Start.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtpAddress_Start.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtpAddress_Start.MonthCalendar.DisplayMonth = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.dtpAddress_Start.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtpAddress_Start.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtpAddress_Start.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtpAddress_Start.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpAddress_Start.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtpAddress_Start.MonthCalendar.TodayButtonVisible = true;
            this.dtpAddress_Start.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtpAddress_Start.Name = "dtpAddress_Start";
            this.dtpAddress_Start.Size = new System.Drawing.Size(112, 21);
            this.dtpAddress_Start.TabIndex = 31;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX6.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelX6.Location = new System.Drawing.Point(114, 13);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(21, 24);
            this.labelX6.TabIndex = 29;
            this.labelX6.Text = "从";
            // 
            // lsvAddress
            // 
            this.lsvAddress.Border.Class = "ListViewBorder";
            this.lsvAddress.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lsvAddress.FullRowSelect = true;
            this.lsvAddress.GridLines = true;
            this.lsvAddress.Location = new System.Drawing.Point(3, 59);
            this.lsvAddress.MultiSelect = false;
            this.lsvAddress.Name = "lsvAddress";
            this.lsvAddress.ShowGroups = false;
            this.lsvAddress.ShowItemToolTips = true;
            this.lsvAddress.Size = new System.Drawing.Size(691, 370);
            this.lsvAddress.TabIndex = 2;
            this.lsvAddress.UseCompatibleStateImageBehavior = false;
            this.lsvAddress.View = System.Windows.Forms.View.Details;
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "遥控信号";
            // 
            // frmQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 462);
            this.Controls.Add(this.grpFill);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmQuery";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmQuery";
            this.Load += new System.EventHandler(this.frmQuery_Load);
            this.grpFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.grp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picClose1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpAlarm_Stop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpAlarm_Start)).EndInit();
            this.tabControlPanel2.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picClose2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOnline_Stop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOnline_Start)).EndInit();
            this.tabControlPanel3.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picClose3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpAddress_Stop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpAddress_Start)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel grpFill;
        private DevComponents.DotNetBar.TabControl tabControl;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.Controls.ListViewEx lsvAlarmInfo;
        private DevComponents.DotNetBar.Controls.GroupPanel grp;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbAlarmInfo;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpAlarm_Start;
        private DevComponents.DotNetBar.ButtonX btnExportAlarm;
        private DevComponents.DotNetBar.ButtonX btnQueryAlarm;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpAlarm_Stop;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.PictureBox picClose1;
        private DevComponents.DotNetBar.Controls.ListViewEx lsvOnlineRecord;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.PictureBox picClose2;
        private DevComponents.DotNetBar.ButtonX btnExportOnlineRecord;
        private DevComponents.DotNetBar.ButtonX btnQueryOnlineRecord;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpOnline_Stop;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpOnline_Start;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbOnline;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.ListViewEx lsvAddress;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private System.Windows.Forms.PictureBox picClose3;
        private DevComponents.DotNetBar.ButtonX btnExportAddress;
        private DevComponents.DotNetBar.ButtonX btnQueryAddress;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpAddress_Stop;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpAddress_Start;
        private DevComponents.DotNetBar.LabelX labelX6;
    }
}
