namespace ScaleService
{
    partial class frmMain
    {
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
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.notify = new System.Windows.Forms.NotifyIcon(this.components);
            this.Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.参数设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.系统配置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于我们ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助文档ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出软件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrReadData = new System.Windows.Forms.Timer(this.components);
            this.tmrSendData = new System.Windows.Forms.Timer(this.components);
            this.grpFill = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnStop = new DevComponents.DotNetBar.ButtonX();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.ledWeightData = new LEDNumber.Shachen.WinControl.LEDNumber.LEDNumber();
            this.reflectionLabel1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.lblScaleName = new DevComponents.DotNetBar.LabelX();
            this.lblMeasureUnit = new DevComponents.DotNetBar.LabelX();
            this.btnStart = new DevComponents.DotNetBar.ButtonX();
            this.lblScaleState = new DevComponents.DotNetBar.LabelX();
            this.Menu.SuspendLayout();
            this.grpFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.SuspendLayout();
            // 
            // notify
            // 
            this.notify.ContextMenuStrip = this.Menu;
            this.notify.Icon = ((System.Drawing.Icon)(resources.GetObject("notify.Icon")));
            this.notify.Text = "FENRONO-磅秤服务";
            this.notify.Visible = true;
            this.notify.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notify_MouseDoubleClick);
            // 
            // Menu
            // 
            this.Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.参数设置ToolStripMenuItem,
            this.系统配置ToolStripMenuItem,
            this.关于我们ToolStripMenuItem,
            this.帮助文档ToolStripMenuItem,
            this.退出软件ToolStripMenuItem});
            this.Menu.Name = "Menu";
            this.Menu.Size = new System.Drawing.Size(119, 114);
            // 
            // 参数设置ToolStripMenuItem
            // 
            this.参数设置ToolStripMenuItem.Name = "参数设置ToolStripMenuItem";
            this.参数设置ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.参数设置ToolStripMenuItem.Text = "参数设置";
            this.参数设置ToolStripMenuItem.Click += new System.EventHandler(this.参数设置ToolStripMenuItem_Click);
            // 
            // 系统配置ToolStripMenuItem
            // 
            this.系统配置ToolStripMenuItem.Name = "系统配置ToolStripMenuItem";
            this.系统配置ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.系统配置ToolStripMenuItem.Text = "系统配置";
            this.系统配置ToolStripMenuItem.Click += new System.EventHandler(this.系统配置ToolStripMenuItem_Click);
            // 
            // 关于我们ToolStripMenuItem
            // 
            this.关于我们ToolStripMenuItem.Name = "关于我们ToolStripMenuItem";
            this.关于我们ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.关于我们ToolStripMenuItem.Text = "关于我们";
            this.关于我们ToolStripMenuItem.Click += new System.EventHandler(this.关于我们ToolStripMenuItem_Click);
            // 
            // 帮助文档ToolStripMenuItem
            // 
            this.帮助文档ToolStripMenuItem.Name = "帮助文档ToolStripMenuItem";
            this.帮助文档ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.帮助文档ToolStripMenuItem.Text = "帮助文档";
            this.帮助文档ToolStripMenuItem.Visible = false;
            this.帮助文档ToolStripMenuItem.Click += new System.EventHandler(this.帮助文档ToolStripMenuItem_Click);
            // 
            // 退出软件ToolStripMenuItem
            // 
            this.退出软件ToolStripMenuItem.Name = "退出软件ToolStripMenuItem";
            this.退出软件ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.退出软件ToolStripMenuItem.Text = "退出软件";
            this.退出软件ToolStripMenuItem.Click += new System.EventHandler(this.退出软件ToolStripMenuItem_Click);
            // 
            // tmrReadData
            // 
            this.tmrReadData.Tick += new System.EventHandler(this.tmrReadData_Tick);
            // 
            // tmrSendData
            // 
            this.tmrSendData.Tick += new System.EventHandler(this.tmrSendData_Tick);
            // 
            // grpFill
            // 
            this.grpFill.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpFill.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpFill.Controls.Add(this.btnStop);
            this.grpFill.Controls.Add(this.picClose);
            this.grpFill.Controls.Add(this.ledWeightData);
            this.grpFill.Controls.Add(this.reflectionLabel1);
            this.grpFill.Controls.Add(this.lblScaleName);
            this.grpFill.Controls.Add(this.lblMeasureUnit);
            this.grpFill.Controls.Add(this.btnStart);
            this.grpFill.Controls.Add(this.lblScaleState);
            this.grpFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFill.Location = new System.Drawing.Point(0, 0);
            this.grpFill.Name = "grpFill";
            this.grpFill.Size = new System.Drawing.Size(466, 242);
            // 
            // 
            // 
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
            this.grpFill.TabIndex = 11;
            this.grpFill.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grpFill_MouseDown);
            // 
            // btnStop
            // 
            this.btnStop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnStop.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnStop.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnStop.Location = new System.Drawing.Point(377, 205);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(74, 28);
            this.btnStop.TabIndex = 24;
            this.btnStop.Text = "停止服务";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // picClose
            // 
            this.picClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picClose.Image = ((System.Drawing.Image)(resources.GetObject("picClose.Image")));
            this.picClose.Location = new System.Drawing.Point(425, 3);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(32, 32);
            this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picClose.TabIndex = 23;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            // 
            // ledWeightData
            // 
            this.ledWeightData.BackColor = System.Drawing.Color.Black;
            this.ledWeightData.BorderColor = System.Drawing.Color.Black;
            this.ledWeightData.BorderWidth = 10;
            this.ledWeightData.CustomLEDNums = 9;
            this.ledWeightData.DateTimeFormatString = "000.000";
            this.ledWeightData.LEDForeColor = System.Drawing.Color.Lime;
            this.ledWeightData.LEDShadowColor = System.Drawing.Color.Transparent;
            this.ledWeightData.LEDText = "888.888";
            this.ledWeightData.Location = new System.Drawing.Point(34, 83);
            this.ledWeightData.Name = "ledWeightData";
            this.ledWeightData.Size = new System.Drawing.Size(308, 80);
            this.ledWeightData.TabIndex = 22;
            // 
            // reflectionLabel1
            // 
            this.reflectionLabel1.BackColor = System.Drawing.Color.Transparent;
            this.reflectionLabel1.Location = new System.Drawing.Point(179, 9);
            this.reflectionLabel1.Name = "reflectionLabel1";
            this.reflectionLabel1.Size = new System.Drawing.Size(217, 41);
            this.reflectionLabel1.TabIndex = 21;
            this.reflectionLabel1.Text = "<b><font size=\"+6\"><i>西安至美软件</i><font color=\"#B02B2C\">   磅秤服务</font></font></b>";
            // 
            // lblScaleName
            // 
            this.lblScaleName.BackColor = System.Drawing.Color.Transparent;
            this.lblScaleName.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblScaleName.ForeColor = System.Drawing.Color.Black;
            this.lblScaleName.Location = new System.Drawing.Point(34, 51);
            this.lblScaleName.Name = "lblScaleName";
            this.lblScaleName.Size = new System.Drawing.Size(275, 23);
            this.lblScaleName.TabIndex = 17;
            this.lblScaleName.Text = "1#秤台";
            // 
            // lblMeasureUnit
            // 
            this.lblMeasureUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblMeasureUnit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMeasureUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMeasureUnit.Location = new System.Drawing.Point(34, 173);
            this.lblMeasureUnit.Name = "lblMeasureUnit";
            this.lblMeasureUnit.Size = new System.Drawing.Size(75, 20);
            this.lblMeasureUnit.TabIndex = 20;
            this.lblMeasureUnit.Text = "单位：吨";
            // 
            // btnStart
            // 
            this.btnStart.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnStart.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnStart.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnStart.Location = new System.Drawing.Point(291, 205);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(74, 28);
            this.btnStart.TabIndex = 15;
            this.btnStart.Text = "启动服务";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // lblScaleState
            // 
            this.lblScaleState.BackColor = System.Drawing.Color.Transparent;
            this.lblScaleState.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblScaleState.ForeColor = System.Drawing.Color.Red;
            this.lblScaleState.Location = new System.Drawing.Point(351, 134);
            this.lblScaleState.Name = "lblScaleState";
            this.lblScaleState.Size = new System.Drawing.Size(24, 23);
            this.lblScaleState.TabIndex = 12;
            this.lblScaleState.Text = "●";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 242);
            this.Controls.Add(this.grpFill);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "磅秤服务";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Menu.ResumeLayout(false);
            this.grpFill.ResumeLayout(false);
            this.grpFill.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
