namespace ValdaDex
{
    partial class frmCommDataSet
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
            this.lblPortName = new System.Windows.Forms.Label();
            this.cboPortName = new System.Windows.Forms.ComboBox();
            this.lblBaudRate = new System.Windows.Forms.Label();
            this.cboBaudRate = new System.Windows.Forms.ComboBox();
            this.lblDataBits = new System.Windows.Forms.Label();
            this.cboDataBits = new System.Windows.Forms.ComboBox();
            this.lblParity = new System.Windows.Forms.Label();
            this.cboParity = new System.Windows.Forms.ComboBox();
            this.lblStopBits = new System.Windows.Forms.Label();
            this.cboStopBits = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPortName
            // 
            this.lblPortName.AutoSize = true;
            this.lblPortName.Location = new System.Drawing.Point(30, 24);
            this.lblPortName.Name = "lblPortName";
            this.lblPortName.Text = "串口号";
            // 
            // cboPortName
            // 
            this.cboPortName.Location = new System.Drawing.Point(100, 20);
            this.cboPortName.Name = "cboPortName";
            this.cboPortName.Size = new System.Drawing.Size(150, 20);
            this.cboPortName.Tag = "PortName";
            // 
            // lblBaudRate
            // 
            this.lblBaudRate.AutoSize = true;
            this.lblBaudRate.Location = new System.Drawing.Point(30, 54);
            this.lblBaudRate.Name = "lblBaudRate";
            this.lblBaudRate.Text = "波特率";
            // 
            // cboBaudRate
            // 
            this.cboBaudRate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cboBaudRate.Location = new System.Drawing.Point(100, 50);
            this.cboBaudRate.Name = "cboBaudRate";
            this.cboBaudRate.Size = new System.Drawing.Size(150, 20);
            this.cboBaudRate.Tag = "BaudRate";
            // 
            // lblDataBits
            // 
            this.lblDataBits.AutoSize = true;
            this.lblDataBits.Location = new System.Drawing.Point(30, 84);
            this.lblDataBits.Name = "lblDataBits";
            this.lblDataBits.Text = "数据位";
            // 
            // cboDataBits
            // 
            this.cboDataBits.Items.AddRange(new object[] {
            "7",
            "8"});
            this.cboDataBits.Location = new System.Drawing.Point(100, 80);
            this.cboDataBits.Name = "cboDataBits";
            this.cboDataBits.Size = new System.Drawing.Size(150, 20);
            this.cboDataBits.Tag = "DataBits";
            // 
            // lblParity
            // 
            this.lblParity.AutoSize = true;
            this.lblParity.Location = new System.Drawing.Point(30, 114);
            this.lblParity.Name = "lblParity";
            this.lblParity.Text = "校验位";
            // 
            // cboParity
            // 
            this.cboParity.Location = new System.Drawing.Point(100, 110);
            this.cboParity.Name = "cboParity";
            this.cboParity.Size = new System.Drawing.Size(150, 20);
            this.cboParity.Tag = "Parity";
            // 
            // lblStopBits
            // 
            this.lblStopBits.AutoSize = true;
            this.lblStopBits.Location = new System.Drawing.Point(30, 144);
            this.lblStopBits.Name = "lblStopBits";
            this.lblStopBits.Text = "停止位";
            // 
            // cboStopBits
            // 
            this.cboStopBits.Location = new System.Drawing.Point(100, 140);
            this.cboStopBits.Name = "cboStopBits";
            this.cboStopBits.Size = new System.Drawing.Size(150, 20);
            this.cboStopBits.Tag = "StopBits";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(70, 175);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(66, 23);
            this.btnSave.Text = "保　存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(170, 175);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(66, 23);
            this.btnExit.Text = "取　消";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmCommDataSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 215);
            this.Controls.Add(this.lblPortName);
            this.Controls.Add(this.cboPortName);
            this.Controls.Add(this.lblBaudRate);
            this.Controls.Add(this.cboBaudRate);
            this.Controls.Add(this.lblDataBits);
            this.Controls.Add(this.cboDataBits);
            this.Controls.Add(this.lblParity);
            this.Controls.Add(this.cboParity);
            this.Controls.Add(this.lblStopBits);
            this.Controls.Add(this.cboStopBits);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmCommDataSet";
            this.Text = "仪表通信";
            this.Load += new System.EventHandler(this.frmCommDataSet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblPortName;
        private System.Windows.Forms.ComboBox cboPortName;
        private System.Windows.Forms.Label lblBaudRate;
        private System.Windows.Forms.ComboBox cboBaudRate;
        private System.Windows.Forms.Label lblDataBits;
        private System.Windows.Forms.ComboBox cboDataBits;
        private System.Windows.Forms.Label lblParity;
        private System.Windows.Forms.ComboBox cboParity;
        private System.Windows.Forms.Label lblStopBits;
        private System.Windows.Forms.ComboBox cboStopBits;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnExit;
    }
}
