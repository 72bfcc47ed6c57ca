namespace ValdaDex
{
    partial class frmAddSupplyUnit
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddSupplyUnit));
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtChar = new System.Windows.Forms.TextBox();
            this.lblUnitFromFastCodes = new System.Windows.Forms.Label();
            this.txtSupplyName = new System.Windows.Forms.TextBox();
            this.lblUnitFromName = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(195, 187);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(64, 23);
            this.btnExit.TabIndex = 11;
            this.btnExit.Text = "退　出";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(86, 187);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(66, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "保　存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtChar);
            this.panel1.Controls.Add(this.lblUnitFromFastCodes);
            this.panel1.Controls.Add(this.txtSupplyName);
            this.panel1.Controls.Add(this.lblUnitFromName);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(322, 115);
            this.panel1.TabIndex = 9;
            // 
            // txtChar
            // 
            this.txtChar.Location = new System.Drawing.Point(86, 70);
            this.txtChar.Name = "txtChar";
            this.txtChar.Size = new System.Drawing.Size(93, 21);
            this.txtChar.TabIndex = 3;
            // 
            // lblUnitFromFastCodes
            // 
            this.lblUnitFromFastCodes.AutoSize = true;
            this.lblUnitFromFastCodes.Location = new System.Drawing.Point(4, 73);
            this.lblUnitFromFastCodes.Name = "lblUnitFromFastCodes";
            this.lblUnitFromFastCodes.Size = new System.Drawing.Size(53, 12);
            this.lblUnitFromFastCodes.TabIndex = 4;
            this.lblUnitFromFastCodes.Text = "简　　拼";
            // 
            // txtSupplyName
            // 
            this.txtSupplyName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtSupplyName.Location = new System.Drawing.Point(86, 32);
            this.txtSupplyName.Name = "txtSupplyName";
            this.txtSupplyName.Size = new System.Drawing.Size(233, 21);
            this.txtSupplyName.TabIndex = 2;
            // 
            // lblUnitFromName
            // 
            this.lblUnitFromName.AutoSize = true;
            this.lblUnitFromName.Location = new System.Drawing.Point(4, 35);
            this.lblUnitFromName.Name = "lblUnitFromName";
            this.lblUnitFromName.Size = new System.Drawing.Size(77, 12);
            this.lblUnitFromName.TabIndex = 2;
            this.lblUnitFromName.Text = "供货单位名称";
            // 
            // lblInfo
            // 
            this.lblInfo.ForeColor = System.Drawing.Color.Red;
            this.lblInfo.Location = new System.Drawing.Point(10, 147);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(324, 23);
            this.lblInfo.TabIndex = 12;
            this.lblInfo.Text = "提示信息：";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmAddSupplyUnit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(345, 224);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmAddSupplyUnit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加供货单位：";
            this.Load += new System.EventHandler(this.frmAddSupplyUnit_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtChar;
        private System.Windows.Forms.Label lblUnitFromFastCodes;
        private System.Windows.Forms.TextBox txtSupplyName;
        private System.Windows.Forms.Label lblUnitFromName;
        private System.Windows.Forms.Label lblInfo;
    }
}
