/*
 * Shows one weighing record in a fixed dialog and prints it as a one-page ticket. The constructor
 * stores the record and opens the settings reader. When the form loads, the record's fields and a
 * configured title are written into labels, and the two weighings are sorted into gross and tare.
 * Pressing print sends the PrintDocument to the printer; its page handler draws a ruled grid in
 * centimetres converted through GetPoint, then copies the label texts into the cells. Labels are
 * the only link between loading and printing, so Load must run before the page is drawn.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using fenrono.CZGL.Library;

namespace ValdaDex
{
	/// <summary>
	/// This form shows one weighing record and prints it as a single-page ticket on a drawn grid.
	/// The on-screen labels serve as the data source for the printed page.
	/// </summary>
	public class frmPoundPrint : System.Windows.Forms.Form
	{       
        #region 读文件

        /// <summary>
        /// Created in the constructor and read only in Load, where it supplies the ticket title
        /// from the SysParam section.
        /// </summary>
        OperateIni ini;
               
        #endregion

        #region Windows 窗体设计器支持的变量

        /// <summary>
        /// The constructor always overwrites this initial instance with its argument. A null
        /// argument therefore leaves this null, and Load then changes no label.
        /// </summary>
        private ValdaDex.Model.Standard model = new ValdaDex.Model.Standard();
        /// <summary>
        /// Centimetres subtracted from every x coordinate in the page handler. Setting it to 0.5
        /// moves the whole ticket left by (int)(0.5 * 0.3937 * 100) = 19 hundredths of an inch.
        /// </summary>
        private decimal decX = 0;
        /// <summary>
        /// Centimetres subtracted from every y coordinate in the page handler, moving the ticket up
        /// the same way decX moves it left.
        /// </summary>
        private decimal decY = 0;
        /// <summary>
        /// Never assigned in this class, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// The document the print button sends. InitializeComponent wires its PrintPage event to
        /// printDocStandard_PrintPage, and no printer settings are assigned to it here.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDocStandard;
        private System.Windows.Forms.Label lblRepareFlag;
        private System.Windows.Forms.Button btnPrintAll;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblReceiveUnit;
        private System.Windows.Forms.Label lblSupplyUnit;
        private System.Windows.Forms.Label lblFactWet;
        private System.Windows.Forms.Label lblDeduct;
        private System.Windows.Forms.Label lblNet;
        private System.Windows.Forms.Label lblTare;
        private System.Windows.Forms.Label lblGross;
        private System.Windows.Forms.Label lblTruckNum;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.Label lblProductType;
        /// <summary>
        /// Has no designer caption, so with a null model the printed print time is blank while most
        /// other printed fields show their sample captions.
        /// </summary>
        private System.Windows.Forms.Label lblPrintTime;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lblJiaoHuoRen;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lblJianJinYuan;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblJinBanRen;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblProductName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Black panels one pixel wide or tall draw the grid on the form only. The printed grid
        /// comes from DrawLine calls in the page handler, so moving these panels does not change
        /// the paper output.
        /// </summary>
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label lblWetTime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel14;
        private System.Drawing.Printing.PrintDocument printDoc;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel17;

		/// <summary>
		/// InitializeComponent runs first so every label exists before Load writes into it. The
		/// record is only stored here and is read when the form first loads.
		/// </summary>
		public frmPoundPrint(ValdaDex.Model.Standard stand)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			// The settings are read from an INI-format file named Systems.dll in the application
			// folder. The path is fixed to the startup path, not the working directory.
			ini = new OperateIni(System.Windows.Forms.Application.StartupPath + "\\Systems.dll");
          
            model = stand;
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only designer components are disposed. The PrintDocument fields are created directly
			// in InitializeComponent and are not added to components.
			if( disposing )
			{
				// Checked because components is null throughout this class, and calling Dispose on
				// a null reference would throw.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Called on both the disposing and finalizer paths so the base form can release its
			// window handle and child controls.
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码


		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPoundPrint));
			this.printDocStandard = new System.Drawing.Printing.PrintDocument();
			this.lblRepareFlag = new System.Windows.Forms.Label();
			this.btnPrintAll = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.lblReceiveUnit = new System.Windows.Forms.Label();
			this.lblSupplyUnit = new System.Windows.Forms.Label();
			this.lblFactWet = new System.Windows.Forms.Label();
			this.lblDeduct = new System.Windows.Forms.Label();
			this.lblNet = new System.Windows.Forms.Label();
			this.lblTare = new System.Windows.Forms.Label();
			this.lblGross = new System.Windows.Forms.Label();
			this.lblTruckNum = new System.Windows.Forms.Label();
			this.lblSerialNumber = new System.Windows.Forms.Label();
			this.lblProductType = new System.Windows.Forms.Label();
			this.lblPrintTime = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.lblJiaoHuoRen = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.lblJianJinYuan = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.lblJinBanRen = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.lblProductName = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.panel7 = new System.Windows.Forms.Panel();
			this.lblWetTime = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.panel6 = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel15 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel8 = new System.Windows.Forms.Panel();
			this.panel17 = new System.Windows.Forms.Panel();
			this.lblTitle = new System.Windows.Forms.Label();
			this.panel9 = new System.Windows.Forms.Panel();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.panel16 = new System.Windows.Forms.Panel();
			this.panel14 = new System.Windows.Forms.Panel();
			this.printDoc = new System.Drawing.Printing.PrintDocument();
			this.panel13 = new System.Windows.Forms.Panel();
			this.panel12 = new System.Windows.Forms.Panel();
			this.panel11 = new System.Windows.Forms.Panel();
			this.label8 = new System.Windows.Forms.Label();
			this.panel10 = new System.Windows.Forms.Panel();
			this.label7 = new System.Windows.Forms.Label();
			this.panel3.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// printDocStandard
			// 
			this.printDocStandard.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocStandard_PrintPage);
			// 
			// lblRepareFlag
			// 
			this.lblRepareFlag.Location = new System.Drawing.Point(40, 10);
			this.lblRepareFlag.Name = "lblRepareFlag";
			this.lblRepareFlag.Size = new System.Drawing.Size(52, 29);
			this.lblRepareFlag.TabIndex = 472;
			this.lblRepareFlag.Text = "补打";
			this.lblRepareFlag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnPrintAll
			// 
			this.btnPrintAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPrintAll.Location = new System.Drawing.Point(172, 261);
			this.btnPrintAll.Name = "btnPrintAll";
			this.btnPrintAll.Size = new System.Drawing.Size(87, 28);
			this.btnPrintAll.TabIndex = 474;
			this.btnPrintAll.Text = "打  印";
			this.btnPrintAll.UseVisualStyleBackColor = true;
			this.btnPrintAll.Click += new System.EventHandler(this.btnPrintAll_Click);
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClose.Location = new System.Drawing.Point(398, 261);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(87, 28);
			this.btnClose.TabIndex = 473;
			this.btnClose.Text = "关\u3000闭";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// lblReceiveUnit
			// 
            this.lblReceiveUnit.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblReceiveUnit.Location = new System.Drawing.Point(460, 72);
			this.lblReceiveUnit.Name = "lblReceiveUnit";
			this.lblReceiveUnit.Size = new System.Drawing.Size(177, 31);
			this.lblReceiveUnit.TabIndex = 471;
			this.lblReceiveUnit.Text = "测试收货单位";
			this.lblReceiveUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSupplyUnit
			// 
            this.lblSupplyUnit.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblSupplyUnit.Location = new System.Drawing.Point(110, 72);
			this.lblSupplyUnit.Name = "lblSupplyUnit";
			this.lblSupplyUnit.Size = new System.Drawing.Size(204, 27);
			this.lblSupplyUnit.TabIndex = 470;
			this.lblSupplyUnit.Text = "测试供货单位";
			this.lblSupplyUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFactWet
			// 
			this.lblFactWet.ForeColor = System.Drawing.Color.Red;
			this.lblFactWet.Location = new System.Drawing.Point(551, 261);
			this.lblFactWet.Name = "lblFactWet";
			this.lblFactWet.Size = new System.Drawing.Size(51, 27);
			this.lblFactWet.TabIndex = 469;
			this.lblFactWet.Text = "25";
			this.lblFactWet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDeduct
			// 
            this.lblDeduct.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblDeduct.Location = new System.Drawing.Point(539, 166);
			this.lblDeduct.Name = "lblDeduct";
			this.lblDeduct.Size = new System.Drawing.Size(40, 29);
			this.lblDeduct.TabIndex = 468;
			this.lblDeduct.Text = "5";
			this.lblDeduct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblNet
			// 
            this.lblNet.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblNet.Location = new System.Drawing.Point(455, 166);
			this.lblNet.Name = "lblNet";
			this.lblNet.Size = new System.Drawing.Size(61, 29);
			this.lblNet.TabIndex = 467;
			this.lblNet.Text = "30";
			this.lblNet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblTare
			// 
            this.lblTare.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblTare.Location = new System.Drawing.Point(386, 166);
			this.lblTare.Name = "lblTare";
			this.lblTare.Size = new System.Drawing.Size(60, 29);
			this.lblTare.TabIndex = 466;
			this.lblTare.Text = "50";
			this.lblTare.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblGross
			// 
            this.lblGross.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblGross.Location = new System.Drawing.Point(309, 167);
			this.lblGross.Name = "lblGross";
			this.lblGross.Size = new System.Drawing.Size(63, 27);
			this.lblGross.TabIndex = 465;
			this.lblGross.Text = "80";
			this.lblGross.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblTruckNum
			// 
            this.lblTruckNum.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblTruckNum.Location = new System.Drawing.Point(211, 166);
			this.lblTruckNum.Name = "lblTruckNum";
			this.lblTruckNum.Size = new System.Drawing.Size(66, 27);
			this.lblTruckNum.TabIndex = 464;
			this.lblTruckNum.Text = "蒙N00001";
			this.lblTruckNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSerialNumber
			// 
            this.lblSerialNumber.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblSerialNumber.Location = new System.Drawing.Point(579, 33);
			this.lblSerialNumber.Name = "lblSerialNumber";
			this.lblSerialNumber.Size = new System.Drawing.Size(119, 29);
			this.lblSerialNumber.TabIndex = 463;
			this.lblSerialNumber.Text = "0120091126001";
			this.lblSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblProductType
			// 
			this.lblProductType.ForeColor = System.Drawing.Color.Green;
			this.lblProductType.Location = new System.Drawing.Point(614, 167);
			this.lblProductType.Name = "lblProductType";
			this.lblProductType.Size = new System.Drawing.Size(66, 31);
			this.lblProductType.TabIndex = 462;
			this.lblProductType.Text = "10-50mm";
			this.lblProductType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPrintTime
			// 
            this.lblPrintTime.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblPrintTime.Location = new System.Drawing.Point(563, 213);
			this.lblPrintTime.Name = "lblPrintTime";
			this.lblPrintTime.Size = new System.Drawing.Size(142, 32);
			this.lblPrintTime.TabIndex = 461;
			this.lblPrintTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(503, 222);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(65, 12);
			this.label23.TabIndex = 460;
			this.label23.Text = "打印时间: ";
			// 
			// lblJiaoHuoRen
			// 
            this.lblJiaoHuoRen.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblJiaoHuoRen.Location = new System.Drawing.Point(420, 209);
			this.lblJiaoHuoRen.Name = "lblJiaoHuoRen";
			this.lblJiaoHuoRen.Size = new System.Drawing.Size(66, 36);
			this.lblJiaoHuoRen.TabIndex = 459;
			this.lblJiaoHuoRen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.ForeColor = System.Drawing.Color.Cyan;
			this.label21.Location = new System.Drawing.Point(114, 173);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(53, 12);
			this.label21.TabIndex = 458;
			this.label21.Text = "收款人: ";
			// 
			// lblJianJinYuan
			// 
            this.lblJianJinYuan.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblJianJinYuan.Location = new System.Drawing.Point(263, 213);
			this.lblJianJinYuan.Name = "lblJianJinYuan";
			this.lblJianJinYuan.Size = new System.Drawing.Size(82, 30);
			this.lblJianJinYuan.TabIndex = 457;
			this.lblJianJinYuan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(263, 221);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(35, 12);
			this.label19.TabIndex = 456;
			this.label19.Text = "司机:";
			// 
			// lblJinBanRen
			// 
            this.lblJinBanRen.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblJinBanRen.Location = new System.Drawing.Point(90, 214);
			this.lblJinBanRen.Name = "lblJinBanRen";
			this.lblJinBanRen.Size = new System.Drawing.Size(64, 28);
			this.lblJinBanRen.TabIndex = 455;
			this.lblJinBanRen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(39, 222);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(53, 12);
			this.label16.TabIndex = 454;
			this.label16.Text = "过磅员: ";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(641, 125);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(29, 12);
			this.label15.TabIndex = 453;
			this.label15.Text = "金额";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(539, 125);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(29, 12);
			this.label14.TabIndex = 452;
			this.label14.Text = "单价";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(460, 125);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(53, 12);
			this.label13.TabIndex = 451;
			this.label13.Text = "净重(吨)";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(396, 125);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(53, 12);
			this.label12.TabIndex = 450;
			this.label12.Text = "皮重(吨)";
			// 
			// lblProductName
			// 
            this.lblProductName.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblProductName.Location = new System.Drawing.Point(33, 168);
			this.lblProductName.Name = "lblProductName";
			this.lblProductName.Size = new System.Drawing.Size(60, 27);
			this.lblProductName.TabIndex = 444;
			this.lblProductName.Text = "硅铁";
			this.lblProductName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(31, 125);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(53, 12);
			this.label5.TabIndex = 442;
			this.label5.Text = "货物名称";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(31, 82);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(59, 12);
			this.label4.TabIndex = 440;
			this.label4.Text = "供货单位 ";
			// 
			// panel7
			// 
			this.panel7.BackColor = System.Drawing.SystemColors.ControlText;
			this.panel7.Location = new System.Drawing.Point(98, 66);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(1, 140);
			this.panel7.TabIndex = 427;
			// 
			// lblWetTime
			// 
			this.lblWetTime.Location = new System.Drawing.Point(93, 41);
			this.lblWetTime.Name = "lblWetTime";
			this.lblWetTime.Size = new System.Drawing.Size(159, 20);
			this.lblWetTime.TabIndex = 438;
			this.lblWetTime.Text = "2009-11-26 12:00:00";
			this.lblWetTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(29, 43);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(59, 12);
			this.label2.TabIndex = 435;
			this.label2.Text = "称重时间 ";
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.SystemColors.ControlText;
			this.panel6.Location = new System.Drawing.Point(697, 66);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(1, 140);
			this.panel6.TabIndex = 426;
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.SystemColors.ControlText;
			this.panel5.Location = new System.Drawing.Point(18, 205);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(680, 1);
			this.panel5.TabIndex = 434;
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.SystemColors.ControlText;
			this.panel4.Location = new System.Drawing.Point(18, 156);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(680, 1);
			this.panel4.TabIndex = 431;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.SystemColors.ControlText;
			this.panel3.Controls.Add(this.panel15);
			this.panel3.Location = new System.Drawing.Point(18, 105);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(680, 1);
			this.panel3.TabIndex = 428;
			// 
			// panel15
			// 
			this.panel15.BackColor = System.Drawing.SystemColors.ControlText;
			this.panel15.Location = new System.Drawing.Point(477, 12);
			this.panel15.Name = "panel15";
			this.panel15.Size = new System.Drawing.Size(1, 96);
			this.panel15.TabIndex = 8;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.SystemColors.ControlText;
			this.panel2.Location = new System.Drawing.Point(18, 66);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1, 140);
			this.panel2.TabIndex = 425;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.ControlText;
			this.panel1.Controls.Add(this.panel8);
			this.panel1.Controls.Add(this.panel17);
			this.panel1.Location = new System.Drawing.Point(18, 65);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(680, 1);
			this.panel1.TabIndex = 424;
			// 
			// panel8
			// 
			this.panel8.BackColor = System.Drawing.SystemColors.ControlText;
			this.panel8.Location = new System.Drawing.Point(327, 0);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(2, 45);
			this.panel8.TabIndex = 434;
			// 
			// panel17
			// 
			this.panel17.BackColor = System.Drawing.SystemColors.ControlText;
			this.panel17.Location = new System.Drawing.Point(335, 0);
			this.panel17.Name = "panel17";
			this.panel17.Size = new System.Drawing.Size(1, 45);
			this.panel17.TabIndex = 434;
			// 
			// lblTitle
			// 
			this.lblTitle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.lblTitle.Location = new System.Drawing.Point(238, 10);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(258, 35);
			this.lblTitle.TabIndex = 423;
			this.lblTitle.Text = "示例公司过磅单";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel9
			// 
			this.panel9.BackColor = System.Drawing.SystemColors.ControlText;
			this.panel9.Location = new System.Drawing.Point(452, 65);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(1, 45);
			this.panel9.TabIndex = 433;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(319, 124);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(53, 12);
			this.label11.TabIndex = 449;
			this.label11.Text = "毛重(吨)";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(223, 125);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(35, 12);
			this.label10.TabIndex = 448;
			this.label10.Text = "车 号";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(522, 33);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(70, 28);
			this.label9.TabIndex = 447;
			this.label9.Text = "序号";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel16
			// 
			this.panel16.BackColor = System.Drawing.SystemColors.ControlText;
			this.panel16.Location = new System.Drawing.Point(591, 110);
			this.panel16.Name = "panel16";
			this.panel16.Size = new System.Drawing.Size(1, 96);
			this.panel16.TabIndex = 441;
			// 
			// panel14
			// 
			this.panel14.BackColor = System.Drawing.SystemColors.ControlText;
			this.panel14.Location = new System.Drawing.Point(522, 110);
			this.panel14.Name = "panel14";
			this.panel14.Size = new System.Drawing.Size(1, 96);
			this.panel14.TabIndex = 439;
			// 
			// panel13
			// 
			this.panel13.BackColor = System.Drawing.SystemColors.ControlText;
			this.panel13.Location = new System.Drawing.Point(452, 110);
			this.panel13.Name = "panel13";
			this.panel13.Size = new System.Drawing.Size(1, 96);
			this.panel13.TabIndex = 436;
			// 
			// panel12
			// 
			this.panel12.BackColor = System.Drawing.SystemColors.ControlText;
			this.panel12.Location = new System.Drawing.Point(378, 111);
			this.panel12.Name = "panel12";
			this.panel12.Size = new System.Drawing.Size(1, 96);
			this.panel12.TabIndex = 437;
			// 
			// panel11
			// 
			this.panel11.BackColor = System.Drawing.SystemColors.ControlText;
			this.panel11.Location = new System.Drawing.Point(306, 110);
			this.panel11.Name = "panel11";
			this.panel11.Size = new System.Drawing.Size(1, 96);
			this.panel11.TabIndex = 432;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(114, 125);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(29, 12);
			this.label8.TabIndex = 446;
			this.label8.Text = "规格";
			// 
			// panel10
			// 
			this.panel10.BackColor = System.Drawing.SystemColors.ControlText;
			this.panel10.Location = new System.Drawing.Point(181, 110);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(1, 96);
			this.panel10.TabIndex = 430;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(368, 82);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(59, 12);
			this.label7.TabIndex = 445;
			this.label7.Text = "收货单位 ";
			// 
			// frmPoundPrint
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(714, 330);
			this.Controls.Add(this.lblRepareFlag);
			this.Controls.Add(this.btnPrintAll);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.lblReceiveUnit);
			this.Controls.Add(this.lblSupplyUnit);
			this.Controls.Add(this.lblFactWet);
			this.Controls.Add(this.lblDeduct);
			this.Controls.Add(this.lblNet);
			this.Controls.Add(this.lblTare);
			this.Controls.Add(this.lblGross);
			this.Controls.Add(this.lblTruckNum);
			this.Controls.Add(this.lblSerialNumber);
			this.Controls.Add(this.lblProductType);
			this.Controls.Add(this.lblPrintTime);
			this.Controls.Add(this.label23);
			this.Controls.Add(this.lblJiaoHuoRen);
			this.Controls.Add(this.label21);
			this.Controls.Add(this.lblJianJinYuan);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.lblJinBanRen);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.lblProductName);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.panel7);
			this.Controls.Add(this.lblWetTime);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.panel6);
			this.Controls.Add(this.panel5);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.panel9);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.panel16);
			this.Controls.Add(this.panel14);
			this.Controls.Add(this.panel13);
			this.Controls.Add(this.panel12);
			this.Controls.Add(this.panel11);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.panel10);
			this.Controls.Add(this.label7);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmPoundPrint";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "磅单打印";
			this.Load += new System.EventHandler(this.frmPoundPrint_Load);
			this.panel3.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

        /// <summary>
        /// Runs once, before the form is first shown. It is the only code that turns the record
        /// into label text for both the screen and the printed page.
        /// </summary>
        private void frmPoundPrint_Load(object sender, System.EventArgs e)
        {
            // With a null model every label keeps its designer sample text, and printing would
            // output those samples.
            if (model != null)
            {
                //读取标题
                lblTitle.Text = ini.ReadString("SysParam", "PoundTile");
                // SerialNumber and CarNo are assigned without ToString, so a null value just
                // leaves the label empty. The fields converted with ToString below must not be
                // null.
                lblSerialNumber.Text = model.SerialNumber;
                lblTruckNum.Text = model.CarNo;
                // The weighing time shown is NetTime, formatted with the current culture's default
                // DateTime format.
                lblWetTime.Text = model.NetTime.ToString();
                //谁供应的
                lblSupplyUnit.Text = model.SupplyUnit.ToString();
                //接收单位
                lblReceiveUnit.Text = model.ReceiveUnit.ToString();
                //材料名称
                lblProductName.Text = model.GoodName.ToString();
                //材料规格
                label21.Text = model.GoodOrder.ToString();
                //司机
                lblJianJinYuan.Text = model.Driver;
                //金额
                lblProductType.Text = model.SumPrice.ToString();

                // The weights are held as decimals, so the comparison below is exact. ToString
                // keeps each value's stored scale in the current culture's format, so 80.50 shows
                // as 80.50 rather than 80.5.
                decimal d1 = model.FirstWeight;
                decimal d2 = model.SecondWeight;
                decimal d3 = model.Net;
              
                lblDeduct.Text = model.Price.ToString();
                // The page handler does not read this label, so the Fact value appears only on
                // screen.
                lblFactWet.Text = model.Fact.ToString();
                lblJinBanRen.Text = model.OpMan.ToString();
                // The print time is taken when the form loads, not when Print is pressed, so a
                // ticket printed later still carries the load time.
                lblPrintTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                // Gross is taken as the larger of the two weighings and tare as the smaller, so
                // the order of weighing does not matter. For example, first 50 and second 80 give
                // gross 80 and tare 50. When the two are equal, first goes to gross.
                if (d2 > d1)//二次重量比较大
                {
                    this.lblGross.Text = d2.ToString();
                    this.lblTare.Text = d1.ToString();
                }
                else //一次重量大
                {
                    this.lblTare.Text = d2.ToString();
                    this.lblGross.Text = d1.ToString();
                }


                // Net is shown as stored in model.Net and is not recomputed from gross minus tare,
                // so it can differ from what the two columns imply.
                this.lblNet.Text = d3.ToString();
            }

            
        }


        /// <summary>
        /// 厘米转换为打印坐标(百分之一英寸)
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private Point GetPoint(decimal x, decimal y)
        {
            // Converts centimetres to hundredths of an inch, the unit PrintPageEventArgs.Graphics
            // uses by default: 1 cm is about 0.3937 in, so x = 2 gives (int)(2 * 0.3937 * 100) =
            // 78. The cast truncates toward zero, so each coordinate can lose up to one unit.
            return new Point((int)(x * (decimal)0.3937 * 100), (int)(y * (decimal)0.3937 * 100));
        }

        /// <summary>
        /// 标准单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printDocStandard_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // All positions are in centimetres from the page origin, shifted left and up by decX
            // and decY. Both offsets are 0 here, so the layout prints as written.
            Pen p;
            // Width 1 is measured in the page unit, which is hundredths of an inch by default when
            // printing, so the rules come out about 0.01 inch thick.
            p = new Pen(Color.Black, 1);
            // The horizontal rules run from 2 cm to 19.8 cm at 2.5, 3.5, 4.5 and 5.5 cm, giving
            // three rows. The vertical rules below must start and end on these same y values, or
            // the grid corners will not meet.
            e.Graphics.DrawLine(p, GetPoint(2 - decX, (decimal)2.5 - decY), GetPoint((decimal)19.8 - decX, (decimal)2.5 - decY));
            // Traced through GetPoint, this rule at 3.5 cm runs at y 137 from x 78 to 779, the
            // same end points every horizontal rule shares.
            e.Graphics.DrawLine(p, GetPoint(2 - decX, (decimal)3.5 - decY), GetPoint((decimal)19.8 - decX, (decimal)3.5 - decY));
            e.Graphics.DrawLine(p, GetPoint(2 - decX, (decimal)4.5 - decY), GetPoint((decimal)19.8 - decX, (decimal)4.5 - decY));
            e.Graphics.DrawLine(p, GetPoint(2 - decX, (decimal)5.5 - decY), GetPoint((decimal)19.8 - decX, (decimal)5.5 - decY));

            // The outer verticals at 2 and 19.8 cm and the ones at 4 and 12.5 cm span all three
            // rows. The others span only the top row (9.7) or only the lower two rows, matching
            // the unit row above the goods table.
            e.Graphics.DrawLine(p, GetPoint(2 - decX, (decimal)2.5 - decY), GetPoint(2 - decX, (decimal)5.5 - decY));
            // At 4 cm (x 157), this splits each label from its value in the top row, and the goods
            // name from the specification in the lower rows.
            e.Graphics.DrawLine(p, GetPoint(4 - decX, (decimal)2.5 - decY), GetPoint(4 - decX, (decimal)5.5 - decY));
            // Lower-row columns, left to right, are goods, specification, truck number, gross,
            // tare, net, unit price and amount. They are divided at 4, 8.5, 10.6, 12.5, 14.5, 16.2
            // and 17.8 cm, and each heading below starts just right of its left divider.
            e.Graphics.DrawLine(p, GetPoint((decimal)8.5 - decX, (decimal)3.5 - decY), GetPoint((decimal)8.5 - decX, (decimal)5.5 - decY));
            // Top row only: sits between the supply unit's value at 4.5 cm and the receiving-unit
            // heading at 10.4 cm.
            e.Graphics.DrawLine(p, GetPoint((decimal)9.7 - decX, (decimal)2.5 - decY), GetPoint((decimal)9.7 - decX, (decimal)3.5 - decY));
            e.Graphics.DrawLine(p, GetPoint((decimal)10.6 - decX, (decimal)3.5 - decY), GetPoint((decimal)10.6 - decX, (decimal)5.5 - decY));
            // In the top row this separates the receiving-unit heading from its value at 13.8 cm.
            // In the lower rows it separates gross from tare.
            e.Graphics.DrawLine(p, GetPoint((decimal)12.5 - decX, (decimal)2.5 - decY), GetPoint((decimal)12.5 - decX, (decimal)5.5 - decY));
            e.Graphics.DrawLine(p, GetPoint((decimal)14.5 - decX, (decimal)3.5 - decY), GetPoint((decimal)14.5 - decX, (decimal)5.5 - decY));
            e.Graphics.DrawLine(p, GetPoint((decimal)16.2 - decX, (decimal)3.5 - decY), GetPoint((decimal)16.2 - decX, (decimal)5.5 - decY));
            e.Graphics.DrawLine(p, GetPoint((decimal)17.8 - decX, (decimal)3.5 - decY), GetPoint((decimal)17.8 - decX, (decimal)5.5 - decY));
            e.Graphics.DrawLine(p, GetPoint((decimal)19.8 - decX, (decimal)2.5 - decY), GetPoint((decimal)19.8 - decX, (decimal)5.5 - decY));
            // Brushes.Black, used for the text below, is a shared system brush and is not
            // disposed.
            p.Dispose();
            // Texts are drawn from the label captions, not from the model, so the page shows
            // whatever frmPoundPrint_Load put into the labels. Printing before Load has run would
            // output the designer sample texts.
            e.Graphics.DrawString(lblTitle.Text.Trim(), new System.Drawing.Font("黑体", 13f, FontStyle.Regular), Brushes.Black, GetPoint(9 - decX, (decimal)1.2 - decY));
            // Header texts at y 2 cm sit above the first rule at 2.5 cm. DrawString treats the
            // point as the text's top-left corner, and 10-point glyphs are about 0.35 cm tall, so
            // they clear the rule.
            e.Graphics.DrawString("单 号：", new System.Drawing.Font("黑体", 10f, FontStyle.Regular), Brushes.Black, GetPoint((decimal)12.2 - decX, 2 - decY));
            e.Graphics.DrawString(lblSerialNumber.Text.Trim(), new System.Drawing.Font("黑体", 10f, FontStyle.Regular), Brushes.Black, GetPoint((decimal)13.8 - decX, 2 - decY));
            e.Graphics.DrawString("过磅时间:", new System.Drawing.Font("黑体", 10f, FontStyle.Regular), Brushes.Black, GetPoint((decimal)2.8 - decX, 2 - decY));
            e.Graphics.DrawString(lblWetTime.Text.Trim(), new System.Drawing.Font("黑体", 10f, FontStyle.Regular), Brushes.Black, GetPoint((decimal)4.5 - decX, 2 - decY));
            // Top-row texts at 2.9 cm give y = (int)(2.9 * 39.37) = 114, inside the row bounded by
            // the rules at y 98 and 137.
            e.Graphics.DrawString("供货单位", new System.Drawing.Font("黑体", 10f, FontStyle.Regular), Brushes.Black, GetPoint((decimal)2.3 - decX, (decimal)2.9 - decY));
            e.Graphics.DrawString(lblSupplyUnit.Text.Trim(), new System.Drawing.Font("黑体", 10f, FontStyle.Regular), Brushes.Black, GetPoint((decimal)4.5 - decX, (decimal)2.9 - decY));
            e.Graphics.DrawString("收货单位", new System.Drawing.Font("黑体", 10f, FontStyle.Regular), Brushes.Black, GetPoint((decimal)10.4 - decX, (decimal)2.9 - decY));
            e.Graphics.DrawString(lblReceiveUnit.Text.Trim(), new System.Drawing.Font("黑体", 10f, FontStyle.Regular), Brushes.Black, GetPoint((decimal)13.8 - decX, (decimal)2.9 - decY));
            // Headings use y 3.8 cm inside the second row, and their values use y 4.8 cm inside
            // the third. Each sits 0.3 cm below its row's top rule.
            e.Graphics.DrawString("货  物", new System.Drawing.Font("黑体", 10f, FontStyle.Regular), Brushes.Black, GetPoint((decimal)2.3 - decX, (decimal)3.8 - decY));
            // Values are drawn from a point with no layout rectangle, so a long text does not wrap
            // and runs past the next column rule.
            e.Graphics.DrawString(lblProductName.Text.Trim(), new System.Drawing.Font("黑体", 10f, FontStyle.Regular), Brushes.Black, GetPoint((decimal)2.3 - decX, (decimal)4.8 - decY));
            e.Graphics.DrawString("规  格", new System.Drawing.Font("黑体", 10f, FontStyle.Regular), Brushes.Black, GetPoint((decimal)4.5 - decX, (decimal)3.8 - decY));
            // label21 holds the specification here, because Load overwrites its designer caption
            // with model.GoodOrder.
            e.Graphics.DrawString(label21.Text.Trim(), new System.Drawing.Font("黑体", 10f, FontStyle.Regular), Brushes.Black, GetPoint((decimal)4.5 - decX, (decimal)4.8 - decY));
            // The truck number value starts at 8.8 cm, left of this heading at 9.1 cm but still
            // right of the 8.5 cm divider.
            e.Graphics.DrawString("车号", new System.Drawing.Font("黑体", 10f, FontStyle.Regular), Brushes.Black, GetPoint((decimal)9.1 - decX, (decimal)3.8 - decY));
            e.Graphics.DrawString(lblTruckNum.Text.Trim(), new System.Drawing.Font("黑体", 10f, FontStyle.Regular), Brushes.Black, GetPoint((decimal)8.8 - decX, (decimal)4.8 - decY));
            e.Graphics.DrawString("毛重(吨)", new System.Drawing.Font("黑体", 10f, FontStyle.Regular), Brushes.Black, GetPoint((decimal)10.9 - decX, (decimal)3.8 - decY));
            // Gross here is whichever weighing Load found larger, and the tare printed next is the
            // smaller one.
            e.Graphics.DrawString(lblGross.Text.Trim(), new System.Drawing.Font("黑体", 10f, FontStyle.Regular), Brushes.Black, GetPoint((decimal)11.1 - decX, (decimal)4.8 - decY));
            e.Graphics.DrawString("皮重(吨)", new System.Drawing.Font("黑体", 10f, FontStyle.Regular), Brushes.Black, GetPoint((decimal)12.7 - decX, (decimal)3.8 - decY));
            e.Graphics.DrawString(lblTare.Text.Trim(), new System.Drawing.Font("黑体", 10f, FontStyle.Regular), Brushes.Black, GetPoint((decimal)13.1 - decX, (decimal)4.8 - decY));
            e.Graphics.DrawString("净重(吨)", new System.Drawing.Font("黑体", 10f, FontStyle.Regular), Brushes.Black, GetPoint((decimal)14.6 - decX, (decimal)3.8 - decY));
            e.Graphics.DrawString(lblNet.Text.Trim(), new System.Drawing.Font("黑体", 10f, FontStyle.Regular), Brushes.Black, GetPoint((decimal)14.8 - decX, (decimal)4.8 - decY));
            e.Graphics.DrawString("单价 ", new System.Drawing.Font("黑体", 10f, FontStyle.Regular), Brushes.Black, GetPoint((decimal)16.6 - decX, (decimal)3.8 - decY));
            // lblDeduct is printed under the unit price heading. Load fills it with model.Price.
            e.Graphics.DrawString(lblDeduct.Text.Trim(), new System.Drawing.Font("黑体", 10f, FontStyle.Regular), Brushes.Black, GetPoint((decimal)16.6 - decX, (decimal)4.8 - decY));
            e.Graphics.DrawString("金额 ", new System.Drawing.Font("黑体", 10f, FontStyle.Regular), Brushes.Black, GetPoint((decimal)18.1 - decX, (decimal)3.8 - decY));
            // lblProductType is printed under the amount heading. Load fills it with
            // model.SumPrice.
            e.Graphics.DrawString(lblProductType.Text.Trim(), new System.Drawing.Font("黑体", 10f, FontStyle.Regular), Brushes.Black, GetPoint((decimal)18.2 - decX, (decimal)4.8 - decY));
            // Footer texts at 5.8 cm fall below the last rule at 5.5 cm, outside the grid.
            e.Graphics.DrawString("过磅人:", new System.Drawing.Font("黑体", 10f, FontStyle.Regular), Brushes.Black, GetPoint((decimal)2.3 - decX, (decimal)5.8 - decY));
            e.Graphics.DrawString(lblJinBanRen.Text.Trim(), new System.Drawing.Font("黑体", 10f, FontStyle.Regular), Brushes.Black, GetPoint((decimal)3.8 - decX, (decimal)5.8 - decY));
            e.Graphics.DrawString("司机:", new System.Drawing.Font("黑体", 10f, FontStyle.Regular), Brushes.Black, GetPoint((decimal)6.4 - decX, (decimal)5.8 - decY));
            e.Graphics.DrawString(lblJianJinYuan.Text.Trim(), new System.Drawing.Font("黑体", 10f, FontStyle.Regular), Brushes.Black, GetPoint((decimal)7.5 - decX, (decimal)5.8 - decY));
            e.Graphics.DrawString("收款人:", new System.Drawing.Font("黑体", 10f, FontStyle.Regular), Brushes.Black, GetPoint((decimal)10.2 - decX, (decimal)5.8 - decY));
            e.Graphics.DrawString("打印时间:", new System.Drawing.Font("黑体", 10f, FontStyle.Regular), Brushes.Black, GetPoint((decimal)14.6 - decX, (decimal)5.8 - decY));
            e.Graphics.DrawString(lblPrintTime.Text.Trim(), new System.Drawing.Font("黑体", 10f, FontStyle.Regular), Brushes.Black, GetPoint((decimal)16.3 - decX, (decimal)5.8 - decY));
        }

        /// <summary>
        /// Prints from the labels as they stand and does not reload the record first.
        /// </summary>
        private void btnPrintAll_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Print runs synchronously through the default printer and raises PrintPage once.
                // That handler never sets HasMorePages, so exactly one page is produced.
                printDocStandard.Print();
            }
            catch
            {
                // Any exception from printing is reported as a printer connection problem, and the
                // button stays enabled so the user can retry.
                MessageBox.Show("打印机连接不正常！");
                return;
            }

            // The button is disabled only after Print returns without throwing. This stops a
            // second copy from this form, while a failed attempt can still be repeated.
            btnPrintAll.Enabled = false;
        }



        /// <summary>
        /// btnClose also carries DialogResult.Cancel, so under ShowDialog the click already ends
        /// the dialog with Cancel. Calling Close makes the button work when the form is shown
        /// modelessly too.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // Close disposes a form shown with Show, but a form shown with ShowDialog is only
            // hidden, and its caller must dispose it.
            this.Close();
        }


	}
}
