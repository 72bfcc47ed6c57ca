namespace ValdaDex
{
    partial class frmIcMgr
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
            this.lblIcCode = new System.Windows.Forms.Label();
            this.txtIcCode = new System.Windows.Forms.TextBox();
            this.lblCyNum = new System.Windows.Forms.Label();
            this.txtCyNum = new System.Windows.Forms.TextBox();
            this.lblGuset = new System.Windows.Forms.Label();
            this.txtGuset = new System.Windows.Forms.TextBox();
            this.lblState = new System.Windows.Forms.Label();
            this.cmbState = new System.Windows.Forms.ComboBox();
            this.lblSendTime = new System.Windows.Forms.Label();
            this.dtpSendTime = new System.Windows.Forms.DateTimePicker();
            this.lblRecycleTime = new System.Windows.Forms.Label();
            this.dtpRecycleTime = new System.Windows.Forms.DateTimePicker();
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
            this.pnlTop.Controls.Add(this.lblIcCode);
            this.pnlTop.Controls.Add(this.txtIcCode);
            this.pnlTop.Controls.Add(this.lblCyNum);
            this.pnlTop.Controls.Add(this.txtCyNum);
            this.pnlTop.Controls.Add(this.lblGuset);
            this.pnlTop.Controls.Add(this.txtGuset);
            this.pnlTop.Controls.Add(this.lblState);
            this.pnlTop.Controls.Add(this.cmbState);
            this.pnlTop.Controls.Add(this.lblSendTime);
            this.pnlTop.Controls.Add(this.dtpSendTime);
            this.pnlTop.Controls.Add(this.lblRecycleTime);
            this.pnlTop.Controls.Add(this.dtpRecycleTime);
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
            // lblIcCode
            // 
            this.lblIcCode.AutoSize = true;
            this.lblIcCode.Location = new System.Drawing.Point(12, 15);
            this.lblIcCode.Name = "lblIcCode";
            this.lblIcCode.Size = new System.Drawing.Size(72, 12);
            this.lblIcCode.TabIndex = 0;
            this.lblIcCode.Text = "IC卡物理号";
            // 
            // txtIcCode
            // 
            this.txtIcCode.Location = new System.Drawing.Point(97, 12);
            this.txtIcCode.Name = "txtIcCode";
            this.txtIcCode.Size = new System.Drawing.Size(150, 21);
            this.txtIcCode.TabIndex = 1;
            // 
            // lblCyNum
            // 
            this.lblCyNum.AutoSize = true;
            this.lblCyNum.Location = new System.Drawing.Point(262, 15);
            this.lblCyNum.Name = "lblCyNum";
            this.lblCyNum.Size = new System.Drawing.Size(60, 12);
            this.lblCyNum.TabIndex = 2;
            this.lblCyNum.Text = "IC卡编号";
            // 
            // txtCyNum
            // 
            this.txtCyNum.Location = new System.Drawing.Point(347, 12);
            this.txtCyNum.Name = "txtCyNum";
            this.txtCyNum.Size = new System.Drawing.Size(150, 21);
            this.txtCyNum.TabIndex = 3;
            // 
            // lblGuset
            // 
            this.lblGuset.AutoSize = true;
            this.lblGuset.Location = new System.Drawing.Point(512, 15);
            this.lblGuset.Name = "lblGuset";
            this.lblGuset.Size = new System.Drawing.Size(60, 12);
            this.lblGuset.TabIndex = 4;
            this.lblGuset.Text = "IC卡类型";
            // 
            // txtGuset
            // 
            this.txtGuset.Location = new System.Drawing.Point(597, 12);
            this.txtGuset.Name = "txtGuset";
            this.txtGuset.Size = new System.Drawing.Size(150, 21);
            this.txtGuset.TabIndex = 5;
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(762, 15);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(60, 12);
            this.lblState.TabIndex = 6;
            this.lblState.Text = "IC卡状态";
            // 
            // cmbState
            // 
            this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbState.Items.AddRange(new object[] {
            "发卡",
            "回收"});
            this.cmbState.Location = new System.Drawing.Point(847, 12);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(150, 21);
            this.cmbState.TabIndex = 7;
            // 
            // lblSendTime
            // 
            this.lblSendTime.AutoSize = true;
            this.lblSendTime.Location = new System.Drawing.Point(12, 45);
            this.lblSendTime.Name = "lblSendTime";
            this.lblSendTime.Size = new System.Drawing.Size(48, 12);
            this.lblSendTime.TabIndex = 8;
            this.lblSendTime.Text = "发卡时间";
            // 
            // dtpSendTime
            // 
            this.dtpSendTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpSendTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSendTime.Location = new System.Drawing.Point(97, 42);
            this.dtpSendTime.Name = "dtpSendTime";
            this.dtpSendTime.Size = new System.Drawing.Size(150, 21);
            this.dtpSendTime.TabIndex = 9;
            // 
            // lblRecycleTime
            // 
            this.lblRecycleTime.AutoSize = true;
            this.lblRecycleTime.Location = new System.Drawing.Point(262, 45);
            this.lblRecycleTime.Name = "lblRecycleTime";
            this.lblRecycleTime.Size = new System.Drawing.Size(48, 12);
            this.lblRecycleTime.TabIndex = 10;
            this.lblRecycleTime.Text = "收卡时间";
            // 
            // dtpRecycleTime
            // 
            this.dtpRecycleTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpRecycleTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRecycleTime.Location = new System.Drawing.Point(347, 42);
            this.dtpRecycleTime.Name = "dtpRecycleTime";
            this.dtpRecycleTime.Size = new System.Drawing.Size(150, 21);
            this.dtpRecycleTime.TabIndex = 11;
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
            // frmIcMgr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 407);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.pnlTop);
            this.Name = "frmIcMgr";
            this.Text = "IC卡管理";
            this.Load += new System.EventHandler(this.frmIcMgr_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblIcCode;
        private System.Windows.Forms.TextBox txtIcCode;
        private System.Windows.Forms.Label lblCyNum;
        private System.Windows.Forms.TextBox txtCyNum;
        private System.Windows.Forms.Label lblGuset;
        private System.Windows.Forms.TextBox txtGuset;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.ComboBox cmbState;
        private System.Windows.Forms.Label lblSendTime;
        private System.Windows.Forms.DateTimePicker dtpSendTime;
        private System.Windows.Forms.Label lblRecycleTime;
        private System.Windows.Forms.DateTimePicker dtpRecycleTime;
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
