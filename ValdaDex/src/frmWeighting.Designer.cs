namespace ValdaDex
{
    partial class frmWeighting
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
            if (thdDraw != null && thdDraw.IsAlive)
            {
                thdDraw.Abort();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWeighting));
            this.tmrReadData = new System.Windows.Forms.Timer(this.components);
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblRemark = new System.Windows.Forms.Label();
            this.lblDriver = new System.Windows.Forms.Label();
            this.lblTransportUnit = new System.Windows.Forms.Label();
            this.lblReceiveUnit = new System.Windows.Forms.Label();
            this.lblSendUnit = new System.Windows.Forms.Label();
            this.lblProductName = new System.Windows.Forms.Label();
            this.lblCarNo11 = new System.Windows.Forms.Label();
            this.lblICardNo = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbGreen = new System.Windows.Forms.Label();
            this.pbRed = new System.Windows.Forms.Label();
            this.txtWeight = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblRed = new System.Windows.Forms.Label();
            this.lblStation = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblUnit = new System.Windows.Forms.Label();
            this.txtFactWeight = new System.Windows.Forms.TextBox();
            this.txtDecWater = new System.Windows.Forms.TextBox();
            this.txtNetWeight = new System.Windows.Forms.TextBox();
            this.txtFirWet = new System.Windows.Forms.TextBox();
            this.txtCurrWet = new System.Windows.Forms.TextBox();
            this.lblRunNo = new System.Windows.Forms.Label();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.txtSerialNumber = new System.Windows.Forms.TextBox();
            this.txtSumPrice = new System.Windows.Forms.TextBox();
            this.lblMoney = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.lblFactWeight = new System.Windows.Forms.Label();
            this.lblDeduction = new System.Windows.Forms.Label();
            this.lblNet = new System.Windows.Forms.Label();
            this.lblTare = new System.Windows.Forms.Label();
            this.lblGross = new System.Windows.Forms.Label();
            this.txtICNo = new System.Windows.Forms.TextBox();
            this.txtCarNo = new System.Windows.Forms.TextBox();
            this.txtGoodName = new System.Windows.Forms.TextBox();
            this.txtSupplyUnit = new System.Windows.Forms.TextBox();
            this.txtReceiveUnit = new System.Windows.Forms.TextBox();
            this.txtTransport = new System.Windows.Forms.TextBox();
            this.txtDriver = new System.Windows.Forms.TextBox();
            this.txtMemo = new System.Windows.Forms.TextBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnGetWet = new System.Windows.Forms.Button();
            this.txtDecOther = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDecBag = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.txtDecSum = new System.Windows.Forms.TextBox();
            this.lblGuestInfo = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbTruckType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.chkIsContract = new System.Windows.Forms.CheckBox();
            this.grpContract = new System.Windows.Forms.GroupBox();
            this.txtRemainMoney = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtPreMoney = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbContractCode = new System.Windows.Forms.ComboBox();
            this.txtRemainNumber = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtOriginNumber = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlHide = new System.Windows.Forms.Panel();
            this.tmrShareMemory = new System.Windows.Forms.Timer(this.components);
            this.pnlVideo = new System.Windows.Forms.Panel();
            this.pnlHead = new System.Windows.Forms.Panel();
            this.lblWetHead = new System.Windows.Forms.Label();
            this.lblCarNoHead = new System.Windows.Forms.Label();
            this.pnlBack = new System.Windows.Forms.Panel();
            this.picHead = new System.Windows.Forms.PictureBox();
            this.picBack = new System.Windows.Forms.PictureBox();
            this.pnlHC = new System.Windows.Forms.Panel();
            this.picHead1 = new System.Windows.Forms.PictureBox();
            this.picBack1 = new System.Windows.Forms.PictureBox();
            this.picTop = new System.Windows.Forms.PictureBox();
            this.picHouse = new System.Windows.Forms.PictureBox();
            this.gbInStock = new System.Windows.Forms.GroupBox();
            this.dgvWeightRecord = new System.Windows.Forms.DataGridView();
            this.btnTransport = new System.Windows.Forms.Button();
            this.btnReceiveUnit = new System.Windows.Forms.Button();
            this.btnSupplyUnit = new System.Windows.Forms.Button();
            this.btnGoodsName = new System.Windows.Forms.Button();
            this.btnCarNo = new System.Windows.Forms.Button();
            this.btnIC = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1.SuspendLayout();
            this.grpContract.SuspendLayout();
            this.pnlHide.SuspendLayout();
            this.pnlVideo.SuspendLayout();
            this.pnlHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).BeginInit();
            this.pnlHC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHead1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBack1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHouse)).BeginInit();
            this.gbInStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWeightRecord)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrReadData
            // 
            this.tmrReadData.Interval = 200;
            this.tmrReadData.Tick += new System.EventHandler(this.tmrReadData_Tick);
            // 
            // btnPrint
            // 
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Location = new System.Drawing.Point(337, 397);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(73, 23);
            this.btnPrint.TabIndex = 134;
            this.btnPrint.Text = "打印(F4)";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSave
            // 
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Location = new System.Drawing.Point(244, 397);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(73, 23);
            this.btnSave.TabIndex = 133;
            this.btnSave.Text = "保存(F3)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblRemark
            // 
            this.lblRemark.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRemark.Location = new System.Drawing.Point(11, 322);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(59, 21);
            this.lblRemark.TabIndex = 158;
            this.lblRemark.Text = "备注(&N):";
            this.lblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDriver
            // 
            this.lblDriver.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDriver.Location = new System.Drawing.Point(16, 266);
            this.lblDriver.Name = "lblDriver";
            this.lblDriver.Size = new System.Drawing.Size(54, 22);
            this.lblDriver.TabIndex = 157;
            this.lblDriver.Text = "司机(&D):";
            this.lblDriver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTransportUnit
            // 
            this.lblTransportUnit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTransportUnit.Location = new System.Drawing.Point(-3, 238);
            this.lblTransportUnit.Name = "lblTransportUnit";
            this.lblTransportUnit.Size = new System.Drawing.Size(73, 23);
            this.lblTransportUnit.TabIndex = 156;
            this.lblTransportUnit.Text = "运输队(&Y)";
            this.lblTransportUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblReceiveUnit
            // 
            this.lblReceiveUnit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblReceiveUnit.Location = new System.Drawing.Point(3, 143);
            this.lblReceiveUnit.Name = "lblReceiveUnit";
            this.lblReceiveUnit.Size = new System.Drawing.Size(67, 20);
            this.lblReceiveUnit.TabIndex = 155;
            this.lblReceiveUnit.Text = "客户(&C):";
            this.lblReceiveUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSendUnit
            // 
            this.lblSendUnit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSendUnit.Location = new System.Drawing.Point(5, 294);
            this.lblSendUnit.Name = "lblSendUnit";
            this.lblSendUnit.Size = new System.Drawing.Size(65, 25);
            this.lblSendUnit.TabIndex = 154;
            this.lblSendUnit.Text = "供货商(&S):";
            this.lblSendUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblProductName
            // 
            this.lblProductName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblProductName.Location = new System.Drawing.Point(7, 173);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(63, 23);
            this.lblProductName.TabIndex = 152;
            this.lblProductName.Text = "货名(&G):";
            this.lblProductName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCarNo11
            // 
            this.lblCarNo11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCarNo11.Location = new System.Drawing.Point(14, 208);
            this.lblCarNo11.Name = "lblCarNo11";
            this.lblCarNo11.Size = new System.Drawing.Size(56, 18);
            this.lblCarNo11.TabIndex = 151;
            this.lblCarNo11.Text = "车牌(&C):";
            this.lblCarNo11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblICardNo
            // 
            this.lblICardNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblICardNo.Location = new System.Drawing.Point(-4, 110);
            this.lblICardNo.Name = "lblICardNo";
            this.lblICardNo.Size = new System.Drawing.Size(75, 24);
            this.lblICardNo.TabIndex = 150;
            this.lblICardNo.Text = "IC卡号(&I):";
            this.lblICardNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pbGreen);
            this.panel1.Controls.Add(this.pbRed);
            this.panel1.Controls.Add(this.txtWeight);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.lblRed);
            this.panel1.Controls.Add(this.lblStation);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.lblUnit);
            this.panel1.Location = new System.Drawing.Point(5, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(286, 99);
            this.panel1.TabIndex = 152;
            // 
            // pbGreen
            // 
            this.pbGreen.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pbGreen.Font = new System.Drawing.Font("宋体", 14.25F);
            this.pbGreen.ForeColor = System.Drawing.Color.SeaGreen;
            this.pbGreen.Location = new System.Drawing.Point(254, 76);
            this.pbGreen.Name = "pbGreen";
            this.pbGreen.Size = new System.Drawing.Size(25, 24);
            this.pbGreen.TabIndex = 244;
            this.pbGreen.Text = "●";
            this.pbGreen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbRed
            // 
            this.pbRed.BackColor = System.Drawing.Color.Black;
            this.pbRed.Font = new System.Drawing.Font("宋体", 14.25F);
            this.pbRed.ForeColor = System.Drawing.Color.Red;
            this.pbRed.Location = new System.Drawing.Point(258, 76);
            this.pbRed.Name = "pbRed";
            this.pbRed.Size = new System.Drawing.Size(21, 24);
            this.pbRed.TabIndex = 245;
            this.pbRed.Text = "●";
            this.pbRed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtWeight
            // 
            this.txtWeight.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtWeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWeight.Font = new System.Drawing.Font("宋体", 33F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtWeight.ForeColor = System.Drawing.Color.Green;
            this.txtWeight.Location = new System.Drawing.Point(23, 8);
            this.txtWeight.Multiline = true;
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.ReadOnly = true;
            this.txtWeight.Size = new System.Drawing.Size(246, 59);
            this.txtWeight.TabIndex = 220;
            this.txtWeight.Text = "000000";
            this.txtWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWeight.TextChanged += new System.EventHandler(this.txtWeight_TextChanged);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label4.ForeColor = System.Drawing.Color.Green;
            this.label4.Location = new System.Drawing.Point(176, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 23);
            this.label4.TabIndex = 156;
            this.label4.Text = "红外";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRed
            // 
            this.lblRed.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblRed.Font = new System.Drawing.Font("宋体", 14.25F);
            this.lblRed.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblRed.Location = new System.Drawing.Point(204, 76);
            this.lblRed.Name = "lblRed";
            this.lblRed.Size = new System.Drawing.Size(21, 16);
            this.lblRed.TabIndex = 157;
            this.lblRed.Text = "●";
            this.lblRed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStation
            // 
            this.lblStation.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblStation.ForeColor = System.Drawing.Color.Green;
            this.lblStation.Location = new System.Drawing.Point(78, 72);
            this.lblStation.Name = "lblStation";
            this.lblStation.Size = new System.Drawing.Size(73, 23);
            this.lblStation.TabIndex = 154;
            this.lblStation.Text = "一号磅房";
            this.lblStation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label3.ForeColor = System.Drawing.Color.Green;
            this.label3.Location = new System.Drawing.Point(224, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 22);
            this.label3.TabIndex = 155;
            this.label3.Text = "稳定";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUnit
            // 
            this.lblUnit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblUnit.ForeColor = System.Drawing.Color.Green;
            this.lblUnit.Location = new System.Drawing.Point(1, 72);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(85, 23);
            this.lblUnit.TabIndex = 153;
            this.lblUnit.Text = "(单位：吨)";
            this.lblUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtFactWeight
            // 
            this.txtFactWeight.BackColor = System.Drawing.Color.MintCream;
            this.txtFactWeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFactWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFactWeight.ForeColor = System.Drawing.Color.Blue;
            this.txtFactWeight.Location = new System.Drawing.Point(222, 78);
            this.txtFactWeight.Name = "txtFactWeight";
            this.txtFactWeight.ReadOnly = true;
            this.txtFactWeight.Size = new System.Drawing.Size(80, 23);
            this.txtFactWeight.TabIndex = 187;
            this.txtFactWeight.Text = "0";
            this.txtFactWeight.TextChanged += new System.EventHandler(this.txtFactWeight_TextChanged);
            // 
            // txtDecWater
            // 
            this.txtDecWater.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDecWater.ForeColor = System.Drawing.Color.Blue;
            this.txtDecWater.Location = new System.Drawing.Point(74, 3);
            this.txtDecWater.Name = "txtDecWater";
            this.txtDecWater.Size = new System.Drawing.Size(100, 23);
            this.txtDecWater.TabIndex = 186;
            this.txtDecWater.Text = "0";
            this.txtDecWater.TextChanged += new System.EventHandler(this.txtDecWater_TextChanged);
            // 
            // txtNetWeight
            // 
            this.txtNetWeight.BackColor = System.Drawing.Color.MintCream;
            this.txtNetWeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNetWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtNetWeight.ForeColor = System.Drawing.Color.Blue;
            this.txtNetWeight.Location = new System.Drawing.Point(222, 46);
            this.txtNetWeight.Name = "txtNetWeight";
            this.txtNetWeight.ReadOnly = true;
            this.txtNetWeight.Size = new System.Drawing.Size(80, 23);
            this.txtNetWeight.TabIndex = 185;
            this.txtNetWeight.Text = "0";
            this.txtNetWeight.TextChanged += new System.EventHandler(this.txtNetWeight_TextChanged);
            // 
            // txtFirWet
            // 
            this.txtFirWet.BackColor = System.Drawing.Color.MintCream;
            this.txtFirWet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFirWet.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFirWet.ForeColor = System.Drawing.Color.Blue;
            this.txtFirWet.Location = new System.Drawing.Point(79, 44);
            this.txtFirWet.Name = "txtFirWet";
            this.txtFirWet.ReadOnly = true;
            this.txtFirWet.Size = new System.Drawing.Size(80, 23);
            this.txtFirWet.TabIndex = 184;
            this.txtFirWet.Text = "0";
            this.txtFirWet.TextChanged += new System.EventHandler(this.txtFirWet_TextChanged);
            // 
            // txtCurrWet
            // 
            this.txtCurrWet.BackColor = System.Drawing.Color.MintCream;
            this.txtCurrWet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCurrWet.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCurrWet.ForeColor = System.Drawing.Color.Blue;
            this.txtCurrWet.Location = new System.Drawing.Point(79, 14);
            this.txtCurrWet.Name = "txtCurrWet";
            this.txtCurrWet.ReadOnly = true;
            this.txtCurrWet.Size = new System.Drawing.Size(80, 23);
            this.txtCurrWet.TabIndex = 183;
            this.txtCurrWet.Text = "0";
            this.txtCurrWet.TextChanged += new System.EventHandler(this.txtCurrWet_TextChanged);
            // 
            // lblRunNo
            // 
            this.lblRunNo.Location = new System.Drawing.Point(145, 18);
            this.lblRunNo.Name = "lblRunNo";
            this.lblRunNo.Size = new System.Drawing.Size(62, 18);
            this.lblRunNo.TabIndex = 182;
            this.lblRunNo.Text = "磅单号:";
            this.lblRunNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPrice
            // 
            this.txtPrice.BackColor = System.Drawing.Color.MintCream;
            this.txtPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPrice.ForeColor = System.Drawing.Color.Blue;
            this.txtPrice.Location = new System.Drawing.Point(79, 109);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.ReadOnly = true;
            this.txtPrice.Size = new System.Drawing.Size(80, 23);
            this.txtPrice.TabIndex = 188;
            this.txtPrice.Text = "0";
            this.txtPrice.TextChanged += new System.EventHandler(this.txtPrice_TextChanged);
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.BackColor = System.Drawing.Color.MintCream;
            this.txtSerialNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSerialNumber.ForeColor = System.Drawing.Color.Blue;
            this.txtSerialNumber.Location = new System.Drawing.Point(222, 16);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.ReadOnly = true;
            this.txtSerialNumber.Size = new System.Drawing.Size(80, 23);
            this.txtSerialNumber.TabIndex = 190;
            // 
            // txtSumPrice
            // 
            this.txtSumPrice.BackColor = System.Drawing.Color.MintCream;
            this.txtSumPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSumPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSumPrice.ForeColor = System.Drawing.Color.Blue;
            this.txtSumPrice.Location = new System.Drawing.Point(222, 111);
            this.txtSumPrice.Name = "txtSumPrice";
            this.txtSumPrice.ReadOnly = true;
            this.txtSumPrice.Size = new System.Drawing.Size(80, 23);
            this.txtSumPrice.TabIndex = 189;
            this.txtSumPrice.Text = "0";
            this.txtSumPrice.TextChanged += new System.EventHandler(this.txtSumPrice_TextChanged);
            // 
            // lblMoney
            // 
            this.lblMoney.Location = new System.Drawing.Point(166, 113);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(38, 18);
            this.lblMoney.TabIndex = 181;
            this.lblMoney.Text = "金额:";
            this.lblMoney.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPrice
            // 
            this.lblPrice.Location = new System.Drawing.Point(25, 112);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(35, 21);
            this.lblPrice.TabIndex = 180;
            this.lblPrice.Text = "单价:";
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFactWeight
            // 
            this.lblFactWeight.Location = new System.Drawing.Point(165, 79);
            this.lblFactWeight.Name = "lblFactWeight";
            this.lblFactWeight.Size = new System.Drawing.Size(39, 20);
            this.lblFactWeight.TabIndex = 179;
            this.lblFactWeight.Text = "实重:";
            this.lblFactWeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDeduction
            // 
            this.lblDeduction.Location = new System.Drawing.Point(3, 2);
            this.lblDeduction.Name = "lblDeduction";
            this.lblDeduction.Size = new System.Drawing.Size(65, 24);
            this.lblDeduction.TabIndex = 178;
            this.lblDeduction.Text = "扣    水:";
            this.lblDeduction.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNet
            // 
            this.lblNet.Location = new System.Drawing.Point(167, 44);
            this.lblNet.Name = "lblNet";
            this.lblNet.Size = new System.Drawing.Size(40, 27);
            this.lblNet.TabIndex = 177;
            this.lblNet.Text = "净重:";
            this.lblNet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTare
            // 
            this.lblTare.Location = new System.Drawing.Point(5, 45);
            this.lblTare.Name = "lblTare";
            this.lblTare.Size = new System.Drawing.Size(65, 25);
            this.lblTare.TabIndex = 176;
            this.lblTare.Text = "一次重量:";
            this.lblTare.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblGross
            // 
            this.lblGross.Location = new System.Drawing.Point(6, 17);
            this.lblGross.Name = "lblGross";
            this.lblGross.Size = new System.Drawing.Size(67, 21);
            this.lblGross.TabIndex = 175;
            this.lblGross.Text = "当前重量:";
            this.lblGross.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtICNo
            // 
            this.txtICNo.BackColor = System.Drawing.Color.White;
            this.txtICNo.Location = new System.Drawing.Point(75, 114);
            this.txtICNo.Name = "txtICNo";
            this.txtICNo.ReadOnly = true;
            this.txtICNo.Size = new System.Drawing.Size(179, 21);
            this.txtICNo.TabIndex = 193;
            // 
            // txtCarNo
            // 
            this.txtCarNo.BackColor = System.Drawing.Color.MintCream;
            this.txtCarNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCarNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCarNo.ForeColor = System.Drawing.Color.Blue;
            this.txtCarNo.Location = new System.Drawing.Point(75, 206);
            this.txtCarNo.Name = "txtCarNo";
            this.txtCarNo.ReadOnly = true;
            this.txtCarNo.Size = new System.Drawing.Size(89, 23);
            this.txtCarNo.TabIndex = 195;
            this.txtCarNo.TextChanged += new System.EventHandler(this.txtCarNo_TextChanged);
            this.txtCarNo.Leave += new System.EventHandler(this.txtCarNo_Leave);
            // 
            // txtGoodName
            // 
            this.txtGoodName.BackColor = System.Drawing.Color.White;
            this.txtGoodName.Font = new System.Drawing.Font("宋体", 9.75F);
            this.txtGoodName.Location = new System.Drawing.Point(75, 175);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.ReadOnly = true;
            this.txtGoodName.Size = new System.Drawing.Size(179, 22);
            this.txtGoodName.TabIndex = 196;
            // 
            // txtSupplyUnit
            // 
            this.txtSupplyUnit.BackColor = System.Drawing.Color.White;
            this.txtSupplyUnit.Font = new System.Drawing.Font("宋体", 9.75F);
            this.txtSupplyUnit.Location = new System.Drawing.Point(75, 297);
            this.txtSupplyUnit.Name = "txtSupplyUnit";
            this.txtSupplyUnit.ReadOnly = true;
            this.txtSupplyUnit.Size = new System.Drawing.Size(179, 22);
            this.txtSupplyUnit.TabIndex = 197;
            // 
            // txtReceiveUnit
            // 
            this.txtReceiveUnit.BackColor = System.Drawing.Color.White;
            this.txtReceiveUnit.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtReceiveUnit.Location = new System.Drawing.Point(75, 144);
            this.txtReceiveUnit.Name = "txtReceiveUnit";
            this.txtReceiveUnit.ReadOnly = true;
            this.txtReceiveUnit.Size = new System.Drawing.Size(179, 22);
            this.txtReceiveUnit.TabIndex = 198;
            // 
            // txtTransport
            // 
            this.txtTransport.Font = new System.Drawing.Font("宋体", 9.75F);
            this.txtTransport.Location = new System.Drawing.Point(75, 239);
            this.txtTransport.Name = "txtTransport";
            this.txtTransport.Size = new System.Drawing.Size(179, 22);
            this.txtTransport.TabIndex = 199;
            // 
            // txtDriver
            // 
            this.txtDriver.Font = new System.Drawing.Font("宋体", 9.75F);
            this.txtDriver.Location = new System.Drawing.Point(75, 268);
            this.txtDriver.Name = "txtDriver";
            this.txtDriver.Size = new System.Drawing.Size(179, 22);
            this.txtDriver.TabIndex = 200;
            // 
            // txtMemo
            // 
            this.txtMemo.Font = new System.Drawing.Font("宋体", 9.75F);
            this.txtMemo.Location = new System.Drawing.Point(75, 326);
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(180, 52);
            this.txtMemo.TabIndex = 201;
            // 
            // btnRefresh
            // 
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRefresh.Location = new System.Drawing.Point(428, 397);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(96, 23);
            this.btnRefresh.TabIndex = 217;
            this.btnRefresh.Text = "取消过磅(F5)";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnGetWet
            // 
            this.btnGetWet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGetWet.Location = new System.Drawing.Point(146, 397);
            this.btnGetWet.Name = "btnGetWet";
            this.btnGetWet.Size = new System.Drawing.Size(75, 23);
            this.btnGetWet.TabIndex = 218;
            this.btnGetWet.Text = "读取重量";
            this.btnGetWet.UseVisualStyleBackColor = true;
            this.btnGetWet.Click += new System.EventHandler(this.btnGetWet_Click);
            // 
            // txtDecOther
            // 
            this.txtDecOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDecOther.ForeColor = System.Drawing.Color.Blue;
            this.txtDecOther.ImeMode = System.Windows.Forms.ImeMode.Close;
            this.txtDecOther.Location = new System.Drawing.Point(79, 76);
            this.txtDecOther.Name = "txtDecOther";
            this.txtDecOther.Size = new System.Drawing.Size(80, 23);
            this.txtDecOther.TabIndex = 232;
            this.txtDecOther.Text = "0";
            this.txtDecOther.TextChanged += new System.EventHandler(this.txtDecOther_TextChanged);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(23, 77);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 24);
            this.label9.TabIndex = 231;
            this.label9.Text = "扣杂:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDecBag
            // 
            this.txtDecBag.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDecBag.ForeColor = System.Drawing.Color.Blue;
            this.txtDecBag.ImeMode = System.Windows.Forms.ImeMode.Close;
            this.txtDecBag.Location = new System.Drawing.Point(74, 49);
            this.txtDecBag.Name = "txtDecBag";
            this.txtDecBag.Size = new System.Drawing.Size(100, 23);
            this.txtDecBag.TabIndex = 230;
            this.txtDecBag.Text = "0";
            this.txtDecBag.TextChanged += new System.EventHandler(this.txtDecBag_TextChanged);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(3, 49);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 24);
            this.label8.TabIndex = 229;
            this.label8.Text = "扣 袋 重:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInfo
            // 
            this.lblInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInfo.ForeColor = System.Drawing.Color.Red;
            this.lblInfo.Location = new System.Drawing.Point(340, 63);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(90, 23);
            this.lblInfo.TabIndex = 233;
            this.lblInfo.Text = "提示信息:";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDecSum
            // 
            this.txtDecSum.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDecSum.ForeColor = System.Drawing.Color.Blue;
            this.txtDecSum.ImeMode = System.Windows.Forms.ImeMode.Close;
            this.txtDecSum.Location = new System.Drawing.Point(5, 71);
            this.txtDecSum.Name = "txtDecSum";
            this.txtDecSum.Size = new System.Drawing.Size(100, 23);
            this.txtDecSum.TabIndex = 234;
            this.txtDecSum.Text = "0";
            this.txtDecSum.TextChanged += new System.EventHandler(this.txtDecSum_TextChanged);
            // 
            // lblGuestInfo
            // 
            this.lblGuestInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblGuestInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGuestInfo.Location = new System.Drawing.Point(642, 9);
            this.lblGuestInfo.Name = "lblGuestInfo";
            this.lblGuestInfo.Size = new System.Drawing.Size(302, 62);
            this.lblGuestInfo.TabIndex = 235;
            this.lblGuestInfo.Text = "label6";
            this.lblGuestInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(165, 206);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 23);
            this.label5.TabIndex = 237;
            this.label5.Text = "车型:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbTruckType
            // 
            this.cmbTruckType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTruckType.FormattingEnabled = true;
            this.cmbTruckType.Location = new System.Drawing.Point(208, 207);
            this.cmbTruckType.Name = "cmbTruckType";
            this.cmbTruckType.Size = new System.Drawing.Size(45, 20);
            this.cmbTruckType.TabIndex = 238;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(17, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 21);
            this.label6.TabIndex = 239;
            this.label6.Text = "编号:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkIsContract
            // 
            this.chkIsContract.AutoSize = true;
            this.chkIsContract.BackColor = System.Drawing.Color.Transparent;
            this.chkIsContract.Location = new System.Drawing.Point(23, -1);
            this.chkIsContract.Name = "chkIsContract";
            this.chkIsContract.Size = new System.Drawing.Size(72, 16);
            this.chkIsContract.TabIndex = 241;
            this.chkIsContract.Text = "合同用户";
            this.chkIsContract.UseVisualStyleBackColor = false;
            this.chkIsContract.CheckedChanged += new System.EventHandler(this.chkIsContract_CheckedChanged);
            // 
            // grpContract
            // 
            this.grpContract.Controls.Add(this.txtRemainMoney);
            this.grpContract.Controls.Add(this.label11);
            this.grpContract.Controls.Add(this.txtPreMoney);
            this.grpContract.Controls.Add(this.label12);
            this.grpContract.Controls.Add(this.chkIsContract);
            this.grpContract.Controls.Add(this.cmbContractCode);
            this.grpContract.Controls.Add(this.txtRemainNumber);
            this.grpContract.Controls.Add(this.label10);
            this.grpContract.Controls.Add(this.txtOriginNumber);
            this.grpContract.Controls.Add(this.label7);
            this.grpContract.Controls.Add(this.label6);
            this.grpContract.Location = new System.Drawing.Point(283, 111);
            this.grpContract.Name = "grpContract";
            this.grpContract.Size = new System.Drawing.Size(322, 112);
            this.grpContract.TabIndex = 242;
            this.grpContract.TabStop = false;
            // 
            // txtRemainMoney
            // 
            this.txtRemainMoney.BackColor = System.Drawing.Color.MintCream;
            this.txtRemainMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemainMoney.Location = new System.Drawing.Point(222, 80);
            this.txtRemainMoney.Name = "txtRemainMoney";
            this.txtRemainMoney.ReadOnly = true;
            this.txtRemainMoney.Size = new System.Drawing.Size(80, 21);
            this.txtRemainMoney.TabIndex = 249;
            this.txtRemainMoney.Text = "0";
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(159, 80);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 21);
            this.label11.TabIndex = 248;
            this.label11.Text = "余款:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPreMoney
            // 
            this.txtPreMoney.BackColor = System.Drawing.Color.MintCream;
            this.txtPreMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPreMoney.Location = new System.Drawing.Point(222, 49);
            this.txtPreMoney.Name = "txtPreMoney";
            this.txtPreMoney.ReadOnly = true;
            this.txtPreMoney.Size = new System.Drawing.Size(80, 21);
            this.txtPreMoney.TabIndex = 247;
            this.txtPreMoney.Text = "0";
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(166, 49);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(43, 21);
            this.label12.TabIndex = 246;
            this.label12.Text = "金额:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbContractCode
            // 
            this.cmbContractCode.BackColor = System.Drawing.SystemColors.Window;
            this.cmbContractCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbContractCode.Enabled = false;
            this.cmbContractCode.FormattingEnabled = true;
            this.cmbContractCode.Location = new System.Drawing.Point(81, 20);
            this.cmbContractCode.Name = "cmbContractCode";
            this.cmbContractCode.Size = new System.Drawing.Size(66, 20);
            this.cmbContractCode.TabIndex = 245;
            this.cmbContractCode.SelectedIndexChanged += new System.EventHandler(this.cmbContractCode_SelectedIndexChanged);
            // 
            // txtRemainNumber
            // 
            this.txtRemainNumber.BackColor = System.Drawing.Color.MintCream;
            this.txtRemainNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemainNumber.Location = new System.Drawing.Point(79, 78);
            this.txtRemainNumber.Name = "txtRemainNumber";
            this.txtRemainNumber.ReadOnly = true;
            this.txtRemainNumber.Size = new System.Drawing.Size(80, 21);
            this.txtRemainNumber.TabIndex = 244;
            this.txtRemainNumber.Text = "0";
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(8, 80);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 21);
            this.label10.TabIndex = 243;
            this.label10.Text = "余量:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOriginNumber
            // 
            this.txtOriginNumber.BackColor = System.Drawing.Color.MintCream;
            this.txtOriginNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOriginNumber.Location = new System.Drawing.Point(79, 47);
            this.txtOriginNumber.Name = "txtOriginNumber";
            this.txtOriginNumber.ReadOnly = true;
            this.txtOriginNumber.Size = new System.Drawing.Size(80, 21);
            this.txtOriginNumber.TabIndex = 242;
            this.txtOriginNumber.Text = "0";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(21, 49);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 21);
            this.label7.TabIndex = 241;
            this.label7.Text = "数量:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlHide
            // 
            this.pnlHide.Controls.Add(this.txtDecWater);
            this.pnlHide.Controls.Add(this.lblDeduction);
            this.pnlHide.Controls.Add(this.label8);
            this.pnlHide.Controls.Add(this.txtDecBag);
            this.pnlHide.Controls.Add(this.txtDecSum);
            this.pnlHide.Location = new System.Drawing.Point(381, 12);
            this.pnlHide.Name = "pnlHide";
            this.pnlHide.Size = new System.Drawing.Size(210, 40);
            this.pnlHide.TabIndex = 243;
            this.pnlHide.Visible = false;
            // 
            // tmrShareMemory
            // 
            this.tmrShareMemory.Interval = 200;
            this.tmrShareMemory.Tick += new System.EventHandler(this.tmrShareMemory_Tick);
            // 
            // pnlVideo
            // 
            this.pnlVideo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlVideo.Controls.Add(this.pnlHead);
            this.pnlVideo.Controls.Add(this.pnlBack);
            this.pnlVideo.Controls.Add(this.picHead);
            this.pnlVideo.Controls.Add(this.picBack);
            this.pnlVideo.Location = new System.Drawing.Point(638, 107);
            this.pnlVideo.Name = "pnlVideo";
            this.pnlVideo.Size = new System.Drawing.Size(305, 457);
            this.pnlVideo.TabIndex = 236;
            // 
            // pnlHead
            // 
            this.pnlHead.BackColor = System.Drawing.Color.MintCream;
            this.pnlHead.Controls.Add(this.lblWetHead);
            this.pnlHead.Controls.Add(this.lblCarNoHead);
            this.pnlHead.Location = new System.Drawing.Point(3, 5);
            this.pnlHead.Name = "pnlHead";
            this.pnlHead.Size = new System.Drawing.Size(155, 228);
            this.pnlHead.TabIndex = 195;
            // 
            // lblWetHead
            // 
            this.lblWetHead.AutoSize = true;
            this.lblWetHead.BackColor = System.Drawing.Color.Transparent;
            this.lblWetHead.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWetHead.ForeColor = System.Drawing.Color.Black;
            this.lblWetHead.Location = new System.Drawing.Point(22, 198);
            this.lblWetHead.Name = "lblWetHead";
            this.lblWetHead.Size = new System.Drawing.Size(43, 20);
            this.lblWetHead.TabIndex = 245;
            this.lblWetHead.Text = "重量";
            // 
            // lblCarNoHead
            // 
            this.lblCarNoHead.AutoSize = true;
            this.lblCarNoHead.BackColor = System.Drawing.Color.Transparent;
            this.lblCarNoHead.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCarNoHead.ForeColor = System.Drawing.Color.Black;
            this.lblCarNoHead.Location = new System.Drawing.Point(22, 25);
            this.lblCarNoHead.Name = "lblCarNoHead";
            this.lblCarNoHead.Size = new System.Drawing.Size(60, 20);
            this.lblCarNoHead.TabIndex = 244;
            this.lblCarNoHead.Text = "车牌号";
            // 
            // pnlBack
            // 
            this.pnlBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBack.BackColor = System.Drawing.Color.MintCream;
            this.pnlBack.Location = new System.Drawing.Point(146, 5);
            this.pnlBack.Name = "pnlBack";
            this.pnlBack.Size = new System.Drawing.Size(156, 227);
            this.pnlBack.TabIndex = 196;
            // 
            // picHead
            // 
            this.picHead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picHead.BackColor = System.Drawing.Color.Silver;
            this.picHead.Location = new System.Drawing.Point(3, 214);
            this.picHead.Name = "picHead";
            this.picHead.Size = new System.Drawing.Size(155, 242);
            this.picHead.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picHead.TabIndex = 194;
            this.picHead.TabStop = false;
            // 
            // picBack
            // 
            this.picBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.picBack.BackColor = System.Drawing.Color.Gainsboro;
            this.picBack.Location = new System.Drawing.Point(148, 214);
            this.picBack.Name = "picBack";
            this.picBack.Size = new System.Drawing.Size(155, 242);
            this.picBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBack.TabIndex = 193;
            this.picBack.TabStop = false;
            // 
            // pnlHC
            // 
            this.pnlHC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHC.Controls.Add(this.picHead1);
            this.pnlHC.Controls.Add(this.picBack1);
            this.pnlHC.Controls.Add(this.picTop);
            this.pnlHC.Controls.Add(this.picHouse);
            this.pnlHC.Location = new System.Drawing.Point(617, 104);
            this.pnlHC.Name = "pnlHC";
            this.pnlHC.Size = new System.Drawing.Size(327, 457);
            this.pnlHC.TabIndex = 245;
            // 
            // picHead1
            // 
            this.picHead1.BackColor = System.Drawing.SystemColors.Control;
            this.picHead1.Location = new System.Drawing.Point(4, 15);
            this.picHead1.Name = "picHead1";
            this.picHead1.Size = new System.Drawing.Size(155, 231);
            this.picHead1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picHead1.TabIndex = 197;
            this.picHead1.TabStop = false;
            // 
            // picBack1
            // 
            this.picBack1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picBack1.BackColor = System.Drawing.SystemColors.Control;
            this.picBack1.Location = new System.Drawing.Point(170, 15);
            this.picBack1.Name = "picBack1";
            this.picBack1.Size = new System.Drawing.Size(155, 231);
            this.picBack1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBack1.TabIndex = 197;
            this.picBack1.TabStop = false;
            // 
            // picTop
            // 
            this.picTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picTop.BackColor = System.Drawing.SystemColors.Control;
            this.picTop.Location = new System.Drawing.Point(5, 215);
            this.picTop.Name = "picTop";
            this.picTop.Size = new System.Drawing.Size(155, 242);
            this.picTop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picTop.TabIndex = 195;
            this.picTop.TabStop = false;
            // 
            // picHouse
            // 
            this.picHouse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.picHouse.BackColor = System.Drawing.SystemColors.Control;
            this.picHouse.Location = new System.Drawing.Point(170, 215);
            this.picHouse.Name = "picHouse";
            this.picHouse.Size = new System.Drawing.Size(155, 242);
            this.picHouse.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picHouse.TabIndex = 196;
            this.picHouse.TabStop = false;
            // 
            // gbInStock
            // 
            this.gbInStock.Controls.Add(this.dgvWeightRecord);
            this.gbInStock.Location = new System.Drawing.Point(4, 426);
            this.gbInStock.Name = "gbInStock";
            this.gbInStock.Size = new System.Drawing.Size(604, 146);
            this.gbInStock.TabIndex = 244;
            this.gbInStock.TabStop = false;
            this.gbInStock.Text = "已过磅车辆信息";
            // 
            // dgvWeightRecord
            // 
            this.dgvWeightRecord.AllowUserToAddRows = false;
            this.dgvWeightRecord.AllowUserToDeleteRows = false;
            this.dgvWeightRecord.AllowUserToResizeRows = false;
            this.dgvWeightRecord.BackgroundColor = System.Drawing.Color.White;
            this.dgvWeightRecord.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvWeightRecord.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvWeightRecord.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvWeightRecord.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvWeightRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWeightRecord.GridColor = System.Drawing.Color.White;
            this.dgvWeightRecord.Location = new System.Drawing.Point(3, 17);
            this.dgvWeightRecord.MultiSelect = false;
            this.dgvWeightRecord.Name = "dgvWeightRecord";
            this.dgvWeightRecord.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvWeightRecord.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvWeightRecord.RowTemplate.Height = 23;
            this.dgvWeightRecord.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWeightRecord.Size = new System.Drawing.Size(598, 126);
            this.dgvWeightRecord.TabIndex = 209;
            this.dgvWeightRecord.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWeightRecord_CellDoubleClick);
            this.dgvWeightRecord.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvWeightRecord_RowPostPaint);
            // 
            // btnTransport
            // 
            this.btnTransport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnTransport.BackgroundImage = global::ValdaDex.Properties.Resources.Next;
            this.btnTransport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnTransport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTransport.Location = new System.Drawing.Point(232, 239);
            this.btnTransport.Name = "btnTransport";
            this.btnTransport.Size = new System.Drawing.Size(20, 21);
            this.btnTransport.TabIndex = 215;
            this.btnTransport.UseVisualStyleBackColor = false;
            this.btnTransport.Visible = false;
            this.btnTransport.Click += new System.EventHandler(this.btnTransport_Click);
            // 
            // btnReceiveUnit
            // 
            this.btnReceiveUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnReceiveUnit.BackgroundImage = global::ValdaDex.Properties.Resources.Next;
            this.btnReceiveUnit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnReceiveUnit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReceiveUnit.Location = new System.Drawing.Point(232, 144);
            this.btnReceiveUnit.Name = "btnReceiveUnit";
            this.btnReceiveUnit.Size = new System.Drawing.Size(20, 21);
            this.btnReceiveUnit.TabIndex = 214;
            this.btnReceiveUnit.UseVisualStyleBackColor = false;
            this.btnReceiveUnit.Click += new System.EventHandler(this.btnReceiveUnit_Click);
            // 
            // btnSupplyUnit
            // 
            this.btnSupplyUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnSupplyUnit.BackgroundImage = global::ValdaDex.Properties.Resources.Next;
            this.btnSupplyUnit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSupplyUnit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSupplyUnit.Location = new System.Drawing.Point(233, 298);
            this.btnSupplyUnit.Name = "btnSupplyUnit";
            this.btnSupplyUnit.Size = new System.Drawing.Size(20, 21);
            this.btnSupplyUnit.TabIndex = 213;
            this.btnSupplyUnit.UseVisualStyleBackColor = false;
            this.btnSupplyUnit.Click += new System.EventHandler(this.btnSupplyUnit_Click);
            // 
            // btnGoodsName
            // 
            this.btnGoodsName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnGoodsName.BackgroundImage = global::ValdaDex.Properties.Resources.Next;
            this.btnGoodsName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnGoodsName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGoodsName.Location = new System.Drawing.Point(232, 175);
            this.btnGoodsName.Name = "btnGoodsName";
            this.btnGoodsName.Size = new System.Drawing.Size(20, 21);
            this.btnGoodsName.TabIndex = 212;
            this.btnGoodsName.UseVisualStyleBackColor = false;
            this.btnGoodsName.Click += new System.EventHandler(this.btnGoodsName_Click);
            // 
            // btnCarNo
            // 
            this.btnCarNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnCarNo.BackgroundImage = global::ValdaDex.Properties.Resources.Next;
            this.btnCarNo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCarNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCarNo.Location = new System.Drawing.Point(144, 207);
            this.btnCarNo.Name = "btnCarNo";
            this.btnCarNo.Size = new System.Drawing.Size(20, 21);
            this.btnCarNo.TabIndex = 211;
            this.btnCarNo.UseVisualStyleBackColor = false;
            this.btnCarNo.Click += new System.EventHandler(this.btnCarNo_Click);
            // 
            // btnIC
            // 
            this.btnIC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnIC.BackgroundImage = global::ValdaDex.Properties.Resources.Next;
            this.btnIC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnIC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIC.Location = new System.Drawing.Point(232, 114);
            this.btnIC.Name = "btnIC";
            this.btnIC.Size = new System.Drawing.Size(20, 21);
            this.btnIC.TabIndex = 203;
            this.btnIC.UseVisualStyleBackColor = false;
            this.btnIC.Click += new System.EventHandler(this.btnIC_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblGross);
            this.groupBox1.Controls.Add(this.lblTare);
            this.groupBox1.Controls.Add(this.lblNet);
            this.groupBox1.Controls.Add(this.lblFactWeight);
            this.groupBox1.Controls.Add(this.txtCurrWet);
            this.groupBox1.Controls.Add(this.lblPrice);
            this.groupBox1.Controls.Add(this.lblMoney);
            this.groupBox1.Controls.Add(this.txtSumPrice);
            this.groupBox1.Controls.Add(this.txtSerialNumber);
            this.groupBox1.Controls.Add(this.txtPrice);
            this.groupBox1.Controls.Add(this.lblRunNo);
            this.groupBox1.Controls.Add(this.txtFirWet);
            this.groupBox1.Controls.Add(this.txtDecOther);
            this.groupBox1.Controls.Add(this.txtNetWeight);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtFactWeight);
            this.groupBox1.Location = new System.Drawing.Point(283, 231);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(322, 146);
            this.groupBox1.TabIndex = 246;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "结算信息";
            // 
            // frmWeighting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(953, 571);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pnlHC);
            this.Controls.Add(this.pnlVideo);
            this.Controls.Add(this.gbInStock);
            this.Controls.Add(this.pnlHide);
            this.Controls.Add(this.grpContract);
            this.Controls.Add(this.cmbTruckType);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblGuestInfo);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnGetWet);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnTransport);
            this.Controls.Add(this.btnReceiveUnit);
            this.Controls.Add(this.btnSupplyUnit);
            this.Controls.Add(this.btnGoodsName);
            this.Controls.Add(this.btnCarNo);
            this.Controls.Add(this.btnIC);
            this.Controls.Add(this.txtMemo);
            this.Controls.Add(this.txtDriver);
            this.Controls.Add(this.txtTransport);
            this.Controls.Add(this.txtReceiveUnit);
            this.Controls.Add(this.txtSupplyUnit);
            this.Controls.Add(this.txtGoodName);
            this.Controls.Add(this.txtCarNo);
            this.Controls.Add(this.txtICNo);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblDriver);
            this.Controls.Add(this.lblTransportUnit);
            this.Controls.Add(this.lblReceiveUnit);
            this.Controls.Add(this.lblSendUnit);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblICardNo);
            this.Controls.Add(this.lblCarNo11);
            this.Controls.Add(this.lblProductName);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmWeighting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "过磅称重";
            this.Load += new System.EventHandler(this.frmWeighting_Load);
            this.ClientSizeChanged += new System.EventHandler(this.frmWeighting_ClientSizeChanged);
            this.AutoSizeChanged += new System.EventHandler(this.frmWeighting_AutoSizeChanged);
            this.SizeChanged += new System.EventHandler(this.frmWeighting_SizeChanged);
            this.Shown += new System.EventHandler(this.frmWeighting_Shown);
            this.Move += new System.EventHandler(this.frmWeighting_Move);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmWeighting_FormClosing);
            this.Resize += new System.EventHandler(this.frmWeighting_AutoSizeChanged);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grpContract.ResumeLayout(false);
            this.grpContract.PerformLayout();
            this.pnlHide.ResumeLayout(false);
            this.pnlHide.PerformLayout();
            this.pnlVideo.ResumeLayout(false);
            this.pnlHead.ResumeLayout(false);
            this.pnlHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).EndInit();
            this.pnlHC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picHead1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBack1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHouse)).EndInit();
            this.gbInStock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWeightRecord)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer tmrReadData;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.Label lblDriver;
        private System.Windows.Forms.Label lblTransportUnit;
        private System.Windows.Forms.Label lblReceiveUnit;
        private System.Windows.Forms.Label lblSendUnit;
        private System.Windows.Forms.Label lblProductName;
        private System.Windows.Forms.Label lblCarNo11;
        private System.Windows.Forms.Label lblICardNo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblStation;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblRed;
        private System.Windows.Forms.TextBox txtFactWeight;
        private System.Windows.Forms.TextBox txtDecWater;
        private System.Windows.Forms.TextBox txtNetWeight;
        private System.Windows.Forms.TextBox txtFirWet;
        private System.Windows.Forms.TextBox txtCurrWet;
        private System.Windows.Forms.Label lblRunNo;
        private System.Windows.Forms.TextBox txtPrice;
        private System.Windows.Forms.TextBox txtSerialNumber;
        private System.Windows.Forms.TextBox txtSumPrice;
        private System.Windows.Forms.Label lblMoney;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.Label lblFactWeight;
        private System.Windows.Forms.Label lblDeduction;
        private System.Windows.Forms.Label lblNet;
        private System.Windows.Forms.Label lblTare;
        private System.Windows.Forms.Label lblGross;
        private System.Windows.Forms.TextBox txtICNo;
        private System.Windows.Forms.TextBox txtCarNo;
        private System.Windows.Forms.TextBox txtGoodName;
        private System.Windows.Forms.TextBox txtSupplyUnit;
        private System.Windows.Forms.TextBox txtReceiveUnit;
        private System.Windows.Forms.TextBox txtTransport;
        private System.Windows.Forms.TextBox txtDriver;
        private System.Windows.Forms.TextBox txtMemo;
        private System.Windows.Forms.Button btnIC;
        private System.Windows.Forms.Button btnCarNo;
        private System.Windows.Forms.Button btnGoodsName;
        private System.Windows.Forms.Button btnSupplyUnit;
        private System.Windows.Forms.Button btnReceiveUnit;
        private System.Windows.Forms.Button btnTransport;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnGetWet;
        private System.Windows.Forms.TextBox txtDecOther;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtDecBag;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.TextBox txtDecSum;
        private System.Windows.Forms.Label lblGuestInfo;
        private System.Windows.Forms.TextBox txtWeight;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbTruckType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chkIsContract;
        private System.Windows.Forms.GroupBox grpContract;
        private System.Windows.Forms.TextBox txtRemainNumber;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtOriginNumber;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel pnlHide;
        private System.Windows.Forms.ComboBox cmbContractCode;
        private System.Windows.Forms.TextBox txtRemainMoney;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtPreMoney;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Timer tmrShareMemory;
        private System.Windows.Forms.Label pbGreen;
        private System.Windows.Forms.Label pbRed;
        private System.Windows.Forms.Panel pnlVideo;
        private System.Windows.Forms.Panel pnlHead;
        private System.Windows.Forms.Label lblWetHead;
        private System.Windows.Forms.Label lblCarNoHead;
        private System.Windows.Forms.Panel pnlBack;
        private System.Windows.Forms.PictureBox picHead;
        private System.Windows.Forms.PictureBox picBack;
        private System.Windows.Forms.PictureBox picTop;
        private System.Windows.Forms.PictureBox picHouse;
        private System.Windows.Forms.PictureBox picBack1;
        private System.Windows.Forms.PictureBox picHead1;
        private System.Windows.Forms.Panel pnlHC;
        private System.Windows.Forms.GroupBox gbInStock;
        private System.Windows.Forms.DataGridView dgvWeightRecord;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
