namespace ValdaDex
{
    partial class frmContract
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
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.lblGuest = new System.Windows.Forms.Label();
            this.cmbGuest = new System.Windows.Forms.ComboBox();
            this.lblGoods = new System.Windows.Forms.Label();
            this.cmbGoods = new System.Windows.Forms.ComboBox();
            this.lblPrice = new System.Windows.Forms.Label();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.lblSTime = new System.Windows.Forms.Label();
            this.dtpSTime = new System.Windows.Forms.DateTimePicker();
            this.lblETime = new System.Windows.Forms.Label();
            this.dtpETime = new System.Windows.Forms.DateTimePicker();
            this.lblPreNum = new System.Windows.Forms.Label();
            this.txtPreNum = new System.Windows.Forms.TextBox();
            this.lblPreMoney = new System.Windows.Forms.Label();
            this.txtPreMoney = new System.Windows.Forms.TextBox();
            this.lblState = new System.Windows.Forms.Label();
            this.cmbState = new System.Windows.Forms.ComboBox();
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
            this.pnlTop.Controls.Add(this.lblName);
            this.pnlTop.Controls.Add(this.txtName);
            this.pnlTop.Controls.Add(this.lblType);
            this.pnlTop.Controls.Add(this.cmbType);
            this.pnlTop.Controls.Add(this.lblGuest);
            this.pnlTop.Controls.Add(this.cmbGuest);
            this.pnlTop.Controls.Add(this.lblGoods);
            this.pnlTop.Controls.Add(this.cmbGoods);
            this.pnlTop.Controls.Add(this.lblPrice);
            this.pnlTop.Controls.Add(this.txtPrice);
            this.pnlTop.Controls.Add(this.lblSTime);
            this.pnlTop.Controls.Add(this.dtpSTime);
            this.pnlTop.Controls.Add(this.lblETime);
            this.pnlTop.Controls.Add(this.dtpETime);
            this.pnlTop.Controls.Add(this.lblPreNum);
            this.pnlTop.Controls.Add(this.txtPreNum);
            this.pnlTop.Controls.Add(this.lblPreMoney);
            this.pnlTop.Controls.Add(this.txtPreMoney);
            this.pnlTop.Controls.Add(this.lblState);
            this.pnlTop.Controls.Add(this.cmbState);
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
            this.pnlTop.Size = new System.Drawing.Size(1012, 137);
            this.pnlTop.TabIndex = 0;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(12, 15);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(48, 12);
            this.lblCode.TabIndex = 0;
            this.lblCode.Text = "合同编号";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(97, 12);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(150, 21);
            this.txtCode.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(262, 15);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(48, 12);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "合同名称";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(347, 12);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(150, 21);
            this.txtName.TabIndex = 3;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(512, 15);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(48, 12);
            this.lblType.TabIndex = 4;
            this.lblType.Text = "合同类型";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Items.AddRange(new object[] {
            "采购合同",
            "销售合同"});
            this.cmbType.Location = new System.Drawing.Point(597, 12);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(150, 21);
            this.cmbType.TabIndex = 5;
            // 
            // lblGuest
            // 
            this.lblGuest.AutoSize = true;
            this.lblGuest.Location = new System.Drawing.Point(762, 15);
            this.lblGuest.Name = "lblGuest";
            this.lblGuest.Size = new System.Drawing.Size(24, 12);
            this.lblGuest.TabIndex = 6;
            this.lblGuest.Text = "客户";
            // 
            // cmbGuest
            // 
            this.cmbGuest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGuest.Location = new System.Drawing.Point(847, 12);
            this.cmbGuest.Name = "cmbGuest";
            this.cmbGuest.Size = new System.Drawing.Size(150, 21);
            this.cmbGuest.TabIndex = 7;
            // 
            // lblGoods
            // 
            this.lblGoods.AutoSize = true;
            this.lblGoods.Location = new System.Drawing.Point(12, 45);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(24, 12);
            this.lblGoods.TabIndex = 8;
            this.lblGoods.Text = "货物";
            // 
            // cmbGoods
            // 
            this.cmbGoods.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGoods.Location = new System.Drawing.Point(97, 42);
            this.cmbGoods.Name = "cmbGoods";
            this.cmbGoods.Size = new System.Drawing.Size(150, 21);
            this.cmbGoods.TabIndex = 9;
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(262, 45);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(24, 12);
            this.lblPrice.TabIndex = 10;
            this.lblPrice.Text = "单价";
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(347, 42);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(150, 21);
            this.txtPrice.TabIndex = 11;
            // 
            // lblSTime
            // 
            this.lblSTime.AutoSize = true;
            this.lblSTime.Location = new System.Drawing.Point(512, 45);
            this.lblSTime.Name = "lblSTime";
            this.lblSTime.Size = new System.Drawing.Size(48, 12);
            this.lblSTime.TabIndex = 12;
            this.lblSTime.Text = "开始日期";
            // 
            // dtpSTime
            // 
            this.dtpSTime.CustomFormat = "yyyy-MM-dd";
            this.dtpSTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSTime.Location = new System.Drawing.Point(597, 42);
            this.dtpSTime.Name = "dtpSTime";
            this.dtpSTime.Size = new System.Drawing.Size(150, 21);
            this.dtpSTime.TabIndex = 13;
            // 
            // lblETime
            // 
            this.lblETime.AutoSize = true;
            this.lblETime.Location = new System.Drawing.Point(762, 45);
            this.lblETime.Name = "lblETime";
            this.lblETime.Size = new System.Drawing.Size(48, 12);
            this.lblETime.TabIndex = 14;
            this.lblETime.Text = "结束日期";
            // 
            // dtpETime
            // 
            this.dtpETime.CustomFormat = "yyyy-MM-dd";
            this.dtpETime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpETime.Location = new System.Drawing.Point(847, 42);
            this.dtpETime.Name = "dtpETime";
            this.dtpETime.Size = new System.Drawing.Size(150, 21);
            this.dtpETime.TabIndex = 15;
            // 
            // lblPreNum
            // 
            this.lblPreNum.AutoSize = true;
            this.lblPreNum.Location = new System.Drawing.Point(12, 75);
            this.lblPreNum.Name = "lblPreNum";
            this.lblPreNum.Size = new System.Drawing.Size(48, 12);
            this.lblPreNum.TabIndex = 16;
            this.lblPreNum.Text = "合同数量";
            // 
            // txtPreNum
            // 
            this.txtPreNum.Location = new System.Drawing.Point(97, 72);
            this.txtPreNum.Name = "txtPreNum";
            this.txtPreNum.Size = new System.Drawing.Size(150, 21);
            this.txtPreNum.TabIndex = 17;
            // 
            // lblPreMoney
            // 
            this.lblPreMoney.AutoSize = true;
            this.lblPreMoney.Location = new System.Drawing.Point(262, 75);
            this.lblPreMoney.Name = "lblPreMoney";
            this.lblPreMoney.Size = new System.Drawing.Size(48, 12);
            this.lblPreMoney.TabIndex = 18;
            this.lblPreMoney.Text = "合同金额";
            // 
            // txtPreMoney
            // 
            this.txtPreMoney.Location = new System.Drawing.Point(347, 72);
            this.txtPreMoney.Name = "txtPreMoney";
            this.txtPreMoney.Size = new System.Drawing.Size(150, 21);
            this.txtPreMoney.TabIndex = 19;
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(512, 75);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(48, 12);
            this.lblState.TabIndex = 20;
            this.lblState.Text = "合同状态";
            // 
            // cmbState
            // 
            this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbState.Items.AddRange(new object[] {
            "执行",
            "终止"});
            this.cmbState.Location = new System.Drawing.Point(597, 72);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(150, 21);
            this.cmbState.TabIndex = 21;
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.Location = new System.Drawing.Point(762, 75);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(24, 12);
            this.lblRemark.TabIndex = 22;
            this.lblRemark.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(847, 72);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(150, 21);
            this.txtRemark.TabIndex = 23;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(97, 102);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(70, 23);
            this.btnAdd.TabIndex = 24;
            this.btnAdd.Text = "添　加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(177, 102);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(70, 23);
            this.btnEdit.TabIndex = 25;
            this.btnEdit.Text = "修　改";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(257, 102);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(70, 23);
            this.btnDelete.TabIndex = 26;
            this.btnDelete.Text = "删　除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(337, 102);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(70, 23);
            this.btnQuery.TabIndex = 27;
            this.btnQuery.Text = "查　询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(417, 102);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(70, 23);
            this.btnRefresh.TabIndex = 28;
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
            this.dgvList.Location = new System.Drawing.Point(0, 137);
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(1012, 300);
            this.dgvList.TabIndex = 1;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            // 
            // frmContract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 437);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.pnlTop);
            this.Name = "frmContract";
            this.Text = "合同管理";
            this.Load += new System.EventHandler(this.frmContract_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label lblGuest;
        private System.Windows.Forms.ComboBox cmbGuest;
        private System.Windows.Forms.Label lblGoods;
        private System.Windows.Forms.ComboBox cmbGoods;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.TextBox txtPrice;
        private System.Windows.Forms.Label lblSTime;
        private System.Windows.Forms.DateTimePicker dtpSTime;
        private System.Windows.Forms.Label lblETime;
        private System.Windows.Forms.DateTimePicker dtpETime;
        private System.Windows.Forms.Label lblPreNum;
        private System.Windows.Forms.TextBox txtPreNum;
        private System.Windows.Forms.Label lblPreMoney;
        private System.Windows.Forms.TextBox txtPreMoney;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.ComboBox cmbState;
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
