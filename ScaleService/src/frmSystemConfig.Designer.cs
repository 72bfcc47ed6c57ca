namespace ScaleService
{
    partial class frmSystemConfig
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lblScaleName = new DevComponents.DotNetBar.LabelX();
            this.txtScaleName = new System.Windows.Forms.TextBox();
            this.lblMeasureUnit = new DevComponents.DotNetBar.LabelX();
            this.txtMeasureUnit = new System.Windows.Forms.TextBox();
            this.lblErrorValue = new DevComponents.DotNetBar.LabelX();
            this.txtErrorValue = new System.Windows.Forms.TextBox();
            this.chkIsAutoRun = new System.Windows.Forms.CheckBox();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lblScaleName
            // 
            this.lblScaleName.Location = new System.Drawing.Point(20, 20);
            this.lblScaleName.Name = "lblScaleName";
            this.lblScaleName.Size = new System.Drawing.Size(70, 21);
            this.lblScaleName.Text = "秤台名称：";
            // 
            // txtScaleName
            // 
            this.txtScaleName.Location = new System.Drawing.Point(96, 20);
            this.txtScaleName.Name = "txtScaleName";
            this.txtScaleName.Size = new System.Drawing.Size(150, 21);
            this.txtScaleName.TabIndex = 0;
            // 
            // lblMeasureUnit
            // 
            this.lblMeasureUnit.Location = new System.Drawing.Point(20, 52);
            this.lblMeasureUnit.Name = "lblMeasureUnit";
            this.lblMeasureUnit.Size = new System.Drawing.Size(70, 21);
            this.lblMeasureUnit.Text = "计量单位：";
            // 
            // txtMeasureUnit
            // 
            this.txtMeasureUnit.Location = new System.Drawing.Point(96, 52);
            this.txtMeasureUnit.Name = "txtMeasureUnit";
            this.txtMeasureUnit.Size = new System.Drawing.Size(150, 21);
            this.txtMeasureUnit.TabIndex = 1;
            // 
            // lblErrorValue
            // 
            this.lblErrorValue.Location = new System.Drawing.Point(20, 84);
            this.lblErrorValue.Name = "lblErrorValue";
            this.lblErrorValue.Size = new System.Drawing.Size(70, 21);
            this.lblErrorValue.Text = "误 差 值：";
            // 
            // txtErrorValue
            // 
            this.txtErrorValue.Location = new System.Drawing.Point(96, 84);
            this.txtErrorValue.Name = "txtErrorValue";
            this.txtErrorValue.Size = new System.Drawing.Size(150, 21);
            this.txtErrorValue.TabIndex = 2;
            // 
            // chkIsAutoRun
            // 
            this.chkIsAutoRun.AutoSize = true;
            this.chkIsAutoRun.Location = new System.Drawing.Point(96, 116);
            this.chkIsAutoRun.Name = "chkIsAutoRun";
            this.chkIsAutoRun.TabIndex = 3;
            this.chkIsAutoRun.Text = "程序启动时自动启动服务";
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSave.Location = new System.Drawing.Point(96, 150);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(66, 25);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "保　存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(180, 150);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(66, 25);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取　消";
            // 
            // frmSystemConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(274, 194);
            this.Controls.Add(this.lblScaleName);
            this.Controls.Add(this.txtScaleName);
            this.Controls.Add(this.lblMeasureUnit);
            this.Controls.Add(this.txtMeasureUnit);
            this.Controls.Add(this.lblErrorValue);
            this.Controls.Add(this.txtErrorValue);
            this.Controls.Add(this.chkIsAutoRun);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSystemConfig";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统配置";
            this.Load += new System.EventHandler(this.frmSystemConfig_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.LabelX lblScaleName;
        private System.Windows.Forms.TextBox txtScaleName;
        private DevComponents.DotNetBar.LabelX lblMeasureUnit;
        private System.Windows.Forms.TextBox txtMeasureUnit;
        private DevComponents.DotNetBar.LabelX lblErrorValue;
        private System.Windows.Forms.TextBox txtErrorValue;
        private System.Windows.Forms.CheckBox chkIsAutoRun;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
