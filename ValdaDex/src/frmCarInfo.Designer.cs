namespace ValdaDex
{
    partial class frmCarInfo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.lblCarNo = new System.Windows.Forms.Label();
            this.txtCarNo = new System.Windows.Forms.TextBox();
            this.lblCarTare = new System.Windows.Forms.Label();
            this.txtCarTare = new System.Windows.Forms.TextBox();
            this.lblCarType = new System.Windows.Forms.Label();
            this.cmbCarType = new System.Windows.Forms.ComboBox();
            this.lblDriver = new System.Windows.Forms.Label();
            this.txtDriver = new System.Windows.Forms.TextBox();
            this.lblRfidNo = new System.Windows.Forms.Label();
            this.txtRfidNo = new System.Windows.Forms.TextBox();
            this.lblRemark = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblCode);
            this.pnlTop.Controls.Add(this.txtCode);
            this.pnlTop.Controls.Add(this.lblCarNo);
            this.pnlTop.Controls.Add(this.txtCarNo);
            this.pnlTop.Controls.Add(this.lblCarTare);
            this.pnlTop.Controls.Add(this.txtCarTare);
            this.pnlTop.Controls.Add(this.lblCarType);
            this.pnlTop.Controls.Add(this.cmbCarType);
            this.pnlTop.Controls.Add(this.lblDriver);
            this.pnlTop.Controls.Add(this.txtDriver);
            this.pnlTop.Controls.Add(this.lblRfidNo);
            this.pnlTop.Controls.Add(this.txtRfidNo);
            this.pnlTop.Controls.Add(this.lblRemark);
            this.pnlTop.Controls.Add(this.txtRemark);
            this.pnlTop.Controls.Add(this.btnAdd);
            this.pnlTop.Controls.Add(this.btnEdit);
            this.pnlTop.Controls.Add(this.btnDelete);
            this.pnlTop.Controls.Add(this.btnQuery);
            this.pnlTop.Controls.Add(this.btnRefresh);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1012, 107);
            this.pnlTop.TabIndex = 0;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(12, 15);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(48, 12);
            this.lblCode.TabIndex = 0;
            this.lblCode.Text = "车辆账号";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(97, 12);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(150, 21);
            this.txtCode.TabIndex = 1;
            // 
            // lblCarNo
            // 
            this.lblCarNo.AutoSize = true;
            this.lblCarNo.Location = new System.Drawing.Point(262, 15);
            this.lblCarNo.Name = "lblCarNo";
            this.lblCarNo.Size = new System.Drawing.Size(36, 12);
            this.lblCarNo.TabIndex = 2;
            this.lblCarNo.Text = "车牌号";
            // 
            // txtCarNo
            // 
            this.txtCarNo.Location = new System.Drawing.Point(347, 12);
            this.txtCarNo.Name = "txtCarNo";
            this.txtCarNo.Size = new System.Drawing.Size(150, 21);
            this.txtCarNo.TabIndex = 3;
            // 
            // lblCarTare
            // 
            this.lblCarTare.AutoSize = true;
            this.lblCarTare.Location = new System.Drawing.Point(512, 15);
            this.lblCarTare.Name = "lblCarTare";
            this.lblCarTare.Size = new System.Drawing.Size(48, 12);
            this.lblCarTare.TabIndex = 4;
            this.lblCarTare.Text = "车辆皮重";
            // 
            // txtCarTare
            // 
            this.txtCarTare.Location = new System.Drawing.Point(597, 12);
            this.txtCarTare.Name = "txtCarTare";
            this.txtCarTare.Size = new System.Drawing.Size(150, 21);
            this.txtCarTare.TabIndex = 5;
            // 
            // lblCarType
            // 
            this.lblCarType.AutoSize = true;
            this.lblCarType.Location = new System.Drawing.Point(762, 15);
            this.lblCarType.Name = "lblCarType";
            this.lblCarType.Size = new System.Drawing.Size(48, 12);
            this.lblCarType.TabIndex = 6;
            this.lblCarType.Text = "车辆类型";
            // 
            // cmbCarType
            // 
            this.cmbCarType.Location = new System.Drawing.Point(847, 12);
            this.cmbCarType.Name = "cmbCarType";
            this.cmbCarType.Size = new System.Drawing.Size(150, 21);
            this.cmbCarType.TabIndex = 7;
            // 
            // lblDriver
            // 
            this.lblDriver.AutoSize = true;
            this.lblDriver.Location = new System.Drawing.Point(12, 45);
            this.lblDriver.Name = "lblDriver";
            this.lblDriver.Size = new System.Drawing.Size(24, 12);
            this.lblDriver.TabIndex = 8;
            this.lblDriver.Text = "司机";
            // 
            // txtDriver
            // 
            this.txtDriver.Location = new System.Drawing.Point(97, 42);
            this.txtDriver.Name = "txtDriver";
            this.txtDriver.Size = new System.Drawing.Size(150, 21);
            this.txtDriver.TabIndex = 9;
            // 
            // lblRfidNo
            // 
            this.lblRfidNo.AutoSize = true;
            this.lblRfidNo.Location = new System.Drawing.Point(262, 45);
            this.lblRfidNo.Name = "lblRfidNo";
            this.lblRfidNo.Size = new System.Drawing.Size(48, 12);
            this.lblRfidNo.TabIndex = 10;
            this.lblRfidNo.Text = "IC卡号";
            // 
            // txtRfidNo
            // 
            this.txtRfidNo.Location = new System.Drawing.Point(347, 42);
            this.txtRfidNo.Name = "txtRfidNo";
            this.txtRfidNo.Size = new System.Drawing.Size(150, 21);
            this.txtRfidNo.TabIndex = 11;
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.Location = new System.Drawing.Point(512, 45);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(24, 12);
            this.lblRemark.TabIndex = 12;
            this.lblRemark.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(597, 42);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(150, 21);
            this.txtRemark.TabIndex = 13;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(97, 72);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(70, 23);
            this.btnAdd.TabIndex = 14;
            this.btnAdd.Text = "添　加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(177, 72);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(70, 23);
            this.btnEdit.TabIndex = 15;
            this.btnEdit.Text = "修　改";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(257, 72);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(70, 23);
            this.btnDelete.TabIndex = 16;
            this.btnDelete.Text = "删　除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(337, 72);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(70, 23);
            this.btnQuery.TabIndex = 17;
            this.btnQuery.Text = "查　询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(417, 72);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(70, 23);
            this.btnRefresh.TabIndex = 18;
            this.btnRefresh.Text = "刷　新";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.BackgroundColor = System.Drawing.Color.White;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.Location = new System.Drawing.Point(0, 107);
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(1012, 300);
            this.dgvList.TabIndex = 1;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            // 
            // frmCarInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 407);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.pnlTop);
            this.Name = "frmCarInfo";
            this.Text = "车辆信息";
            this.Load += new System.EventHandler(this.frmCarInfo_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label lblCarNo;
        private System.Windows.Forms.TextBox txtCarNo;
        private System.Windows.Forms.Label lblCarTare;
        private System.Windows.Forms.TextBox txtCarTare;
        private System.Windows.Forms.Label lblCarType;
        private System.Windows.Forms.ComboBox cmbCarType;
        private System.Windows.Forms.Label lblDriver;
        private System.Windows.Forms.TextBox txtDriver;
        private System.Windows.Forms.Label lblRfidNo;
        private System.Windows.Forms.TextBox txtRfidNo;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.DataGridView dgvList;
    }
}
