namespace ValdaDex
{
    partial class frmSysConfig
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

        /// <summary>
        /// 各输入控件的Tag为其配置项的"节,键"
        /// </summary>
        private void InitializeComponent()
        {
            this.grpSysParam = new System.Windows.Forms.GroupBox();
            this.grpGjyParaSet = new System.Windows.Forms.GroupBox();
            this.grpVideoSet = new System.Windows.Forms.GroupBox();
            this.grpHCSDK = new System.Windows.Forms.GroupBox();
            this.chkSoftType = new System.Windows.Forms.CheckBox();
            this.lblWorkStation = new System.Windows.Forms.Label();
            this.txtWorkStation = new System.Windows.Forms.TextBox();
            this.lblMeasureUnit = new System.Windows.Forms.Label();
            this.txtMeasureUnit = new System.Windows.Forms.TextBox();
            this.lblWetMode = new System.Windows.Forms.Label();
            this.cboWetMode = new System.Windows.Forms.ComboBox();
            this.chkIsUseIC = new System.Windows.Forms.CheckBox();
            this.lblInter = new System.Windows.Forms.Label();
            this.txtInter = new System.Windows.Forms.TextBox();
            this.lblMinTare = new System.Windows.Forms.Label();
            this.txtMinTare = new System.Windows.Forms.TextBox();
            this.lblPoundTile = new System.Windows.Forms.Label();
            this.txtPoundTile = new System.Windows.Forms.TextBox();
            this.lblSumTile = new System.Windows.Forms.Label();
            this.txtSumTile = new System.Windows.Forms.TextBox();
            this.lblGuestName = new System.Windows.Forms.Label();
            this.txtGuestName = new System.Windows.Forms.TextBox();
            this.chkGjyIsUse = new System.Windows.Forms.CheckBox();
            this.lblAlarmPicPath = new System.Windows.Forms.Label();
            this.txtAlarmPicPath = new System.Windows.Forms.TextBox();
            this.lblCheatValue = new System.Windows.Forms.Label();
            this.txtCheatValue = new System.Windows.Forms.TextBox();
            this.chkVideoIsUse = new System.Windows.Forms.CheckBox();
            this.lblHeadChannel = new System.Windows.Forms.Label();
            this.txtHeadChannel = new System.Windows.Forms.TextBox();
            this.lblBackChannel = new System.Windows.Forms.Label();
            this.txtBackChannel = new System.Windows.Forms.TextBox();
            this.lblPicturePath = new System.Windows.Forms.Label();
            this.txtPicturePath = new System.Windows.Forms.TextBox();
            this.chkHCIsUse = new System.Windows.Forms.CheckBox();
            this.lblServerIP = new System.Windows.Forms.Label();
            this.txtServerIP = new System.Windows.Forms.TextBox();
            this.lblAdminName = new System.Windows.Forms.Label();
            this.txtAdminName = new System.Windows.Forms.TextBox();
            this.lblAdminPsw = new System.Windows.Forms.Label();
            this.txtAdminPsw = new System.Windows.Forms.TextBox();
            this.lblHcPath = new System.Windows.Forms.Label();
            this.txtHcPath = new System.Windows.Forms.TextBox();
            this.lblChannelCounts = new System.Windows.Forms.Label();
            this.txtChannelCounts = new System.Windows.Forms.TextBox();
            this.lblPorts = new System.Windows.Forms.Label();
            this.txtPorts = new System.Windows.Forms.TextBox();
            this.lblHCHeadChannel = new System.Windows.Forms.Label();
            this.txtHCHeadChannel = new System.Windows.Forms.TextBox();
            this.lblHCBackChannel = new System.Windows.Forms.Label();
            this.txtHCBackChannel = new System.Windows.Forms.TextBox();
            this.lblTop = new System.Windows.Forms.Label();
            this.txtTop = new System.Windows.Forms.TextBox();
            this.lblHouse = new System.Windows.Forms.Label();
            this.txtHouse = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.grpSysParam.SuspendLayout();
            this.grpGjyParaSet.SuspendLayout();
            this.grpVideoSet.SuspendLayout();
            this.grpHCSDK.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSysParam
            // 
            this.grpSysParam.Controls.Add(this.chkSoftType);
            this.grpSysParam.Controls.Add(this.lblWorkStation);
            this.grpSysParam.Controls.Add(this.txtWorkStation);
            this.grpSysParam.Controls.Add(this.lblMeasureUnit);
            this.grpSysParam.Controls.Add(this.txtMeasureUnit);
            this.grpSysParam.Controls.Add(this.lblWetMode);
            this.grpSysParam.Controls.Add(this.cboWetMode);
            this.grpSysParam.Controls.Add(this.chkIsUseIC);
            this.grpSysParam.Controls.Add(this.lblInter);
            this.grpSysParam.Controls.Add(this.txtInter);
            this.grpSysParam.Controls.Add(this.lblMinTare);
            this.grpSysParam.Controls.Add(this.txtMinTare);
            this.grpSysParam.Controls.Add(this.lblPoundTile);
            this.grpSysParam.Controls.Add(this.txtPoundTile);
            this.grpSysParam.Controls.Add(this.lblSumTile);
            this.grpSysParam.Controls.Add(this.txtSumTile);
            this.grpSysParam.Controls.Add(this.lblGuestName);
            this.grpSysParam.Controls.Add(this.txtGuestName);
            this.grpSysParam.Location = new System.Drawing.Point(10, 10);
            this.grpSysParam.Name = "grpSysParam";
            this.grpSysParam.Size = new System.Drawing.Size(270, 285);
            this.grpSysParam.Text = "系统参数";
            // 
            // chkSoftType
            // 
            this.chkSoftType.AutoSize = true;
            this.chkSoftType.Location = new System.Drawing.Point(12, 22);
            this.chkSoftType.Name = "chkSoftType";
            this.chkSoftType.Tag = "SoftType,Value";
            this.chkSoftType.Text = "查询版（隐藏称重和参数设置）";
            // 
            // lblWorkStation
            // 
            this.lblWorkStation.AutoSize = true;
            this.lblWorkStation.Location = new System.Drawing.Point(12, 50);
            this.lblWorkStation.Name = "lblWorkStation";
            this.lblWorkStation.Text = "磅房名称";
            // 
            // txtWorkStation
            // 
            this.txtWorkStation.Location = new System.Drawing.Point(105, 46);
            this.txtWorkStation.Name = "txtWorkStation";
            this.txtWorkStation.Size = new System.Drawing.Size(150, 21);
            this.txtWorkStation.Tag = "SysParam,WorkStation";
            // 
            // lblMeasureUnit
            // 
            this.lblMeasureUnit.AutoSize = true;
            this.lblMeasureUnit.Location = new System.Drawing.Point(12, 76);
            this.lblMeasureUnit.Name = "lblMeasureUnit";
            this.lblMeasureUnit.Text = "计量单位";
            // 
            // txtMeasureUnit
            // 
            this.txtMeasureUnit.Location = new System.Drawing.Point(105, 72);
            this.txtMeasureUnit.Name = "txtMeasureUnit";
            this.txtMeasureUnit.Size = new System.Drawing.Size(150, 21);
            this.txtMeasureUnit.Tag = "SysParam,MeasureUnit";
            // 
            // lblWetMode
            // 
            this.lblWetMode.AutoSize = true;
            this.lblWetMode.Location = new System.Drawing.Point(12, 102);
            this.lblWetMode.Name = "lblWetMode";
            this.lblWetMode.Text = "采集模式";
            // 
            // cboWetMode
            // 
            this.cboWetMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWetMode.Items.AddRange(new object[] {
            "外部",
            "内部"});
            this.cboWetMode.Location = new System.Drawing.Point(105, 98);
            this.cboWetMode.Name = "cboWetMode";
            this.cboWetMode.Size = new System.Drawing.Size(150, 21);
            this.cboWetMode.Tag = "SysParam,WetMode";
            // 
            // chkIsUseIC
            // 
            this.chkIsUseIC.AutoSize = true;
            this.chkIsUseIC.Location = new System.Drawing.Point(12, 126);
            this.chkIsUseIC.Name = "chkIsUseIC";
            this.chkIsUseIC.Tag = "SysParam,IsUseIC";
            this.chkIsUseIC.Text = "使用IC卡";
            // 
            // lblInter
            // 
            this.lblInter.AutoSize = true;
            this.lblInter.Location = new System.Drawing.Point(12, 154);
            this.lblInter.Name = "lblInter";
            this.lblInter.Text = "采集间隔(毫秒)";
            // 
            // txtInter
            // 
            this.txtInter.Location = new System.Drawing.Point(105, 150);
            this.txtInter.Name = "txtInter";
            this.txtInter.Size = new System.Drawing.Size(150, 21);
            this.txtInter.Tag = "SysParam,Inter";
            // 
            // lblMinTare
            // 
            this.lblMinTare.AutoSize = true;
            this.lblMinTare.Location = new System.Drawing.Point(12, 180);
            this.lblMinTare.Name = "lblMinTare";
            this.lblMinTare.Text = "皮重允差";
            // 
            // txtMinTare
            // 
            this.txtMinTare.Location = new System.Drawing.Point(105, 176);
            this.txtMinTare.Name = "txtMinTare";
            this.txtMinTare.Size = new System.Drawing.Size(150, 21);
            this.txtMinTare.Tag = "SysParam,MinTare";
            // 
            // lblPoundTile
            // 
            this.lblPoundTile.AutoSize = true;
            this.lblPoundTile.Location = new System.Drawing.Point(12, 206);
            this.lblPoundTile.Name = "lblPoundTile";
            this.lblPoundTile.Text = "磅单标题";
            // 
            // txtPoundTile
            // 
            this.txtPoundTile.Location = new System.Drawing.Point(105, 202);
            this.txtPoundTile.Name = "txtPoundTile";
            this.txtPoundTile.Size = new System.Drawing.Size(150, 21);
            this.txtPoundTile.Tag = "SysParam,PoundTile";
            // 
            // lblSumTile
            // 
            this.lblSumTile.AutoSize = true;
            this.lblSumTile.Location = new System.Drawing.Point(12, 232);
            this.lblSumTile.Name = "lblSumTile";
            this.lblSumTile.Text = "报表标题";
            // 
            // txtSumTile
            // 
            this.txtSumTile.Location = new System.Drawing.Point(105, 228);
            this.txtSumTile.Name = "txtSumTile";
            this.txtSumTile.Size = new System.Drawing.Size(150, 21);
            this.txtSumTile.Tag = "SysParam,SumTile";
            // 
            // lblGuestName
            // 
            this.lblGuestName.AutoSize = true;
            this.lblGuestName.Location = new System.Drawing.Point(12, 258);
            this.lblGuestName.Name = "lblGuestName";
            this.lblGuestName.Text = "用户单位";
            // 
            // txtGuestName
            // 
            this.txtGuestName.Location = new System.Drawing.Point(105, 254);
            this.txtGuestName.Name = "txtGuestName";
            this.txtGuestName.Size = new System.Drawing.Size(150, 21);
            this.txtGuestName.Tag = "SysParam,GuestName";
            // 
            // grpGjyParaSet
            // 
            this.grpGjyParaSet.Controls.Add(this.chkGjyIsUse);
            this.grpGjyParaSet.Controls.Add(this.lblAlarmPicPath);
            this.grpGjyParaSet.Controls.Add(this.txtAlarmPicPath);
            this.grpGjyParaSet.Controls.Add(this.lblCheatValue);
            this.grpGjyParaSet.Controls.Add(this.txtCheatValue);
            this.grpGjyParaSet.Location = new System.Drawing.Point(10, 300);
            this.grpGjyParaSet.Name = "grpGjyParaSet";
            this.grpGjyParaSet.Size = new System.Drawing.Size(270, 103);
            this.grpGjyParaSet.Text = "告警仪";
            // 
            // chkGjyIsUse
            // 
            this.chkGjyIsUse.AutoSize = true;
            this.chkGjyIsUse.Location = new System.Drawing.Point(12, 22);
            this.chkGjyIsUse.Name = "chkGjyIsUse";
            this.chkGjyIsUse.Tag = "GjyParaSet,IsUse";
            this.chkGjyIsUse.Text = "使用告警仪";
            // 
            // lblAlarmPicPath
            // 
            this.lblAlarmPicPath.AutoSize = true;
            this.lblAlarmPicPath.Location = new System.Drawing.Point(12, 50);
            this.lblAlarmPicPath.Name = "lblAlarmPicPath";
            this.lblAlarmPicPath.Text = "告警图片目录";
            // 
            // txtAlarmPicPath
            // 
            this.txtAlarmPicPath.Location = new System.Drawing.Point(105, 46);
            this.txtAlarmPicPath.Name = "txtAlarmPicPath";
            this.txtAlarmPicPath.Size = new System.Drawing.Size(150, 21);
            this.txtAlarmPicPath.Tag = "GjyParaSet,AlarmPicPath";
            // 
            // lblCheatValue
            // 
            this.lblCheatValue.AutoSize = true;
            this.lblCheatValue.Location = new System.Drawing.Point(12, 76);
            this.lblCheatValue.Name = "lblCheatValue";
            this.lblCheatValue.Text = "作弊判定值";
            // 
            // txtCheatValue
            // 
            this.txtCheatValue.Location = new System.Drawing.Point(105, 72);
            this.txtCheatValue.Name = "txtCheatValue";
            this.txtCheatValue.Size = new System.Drawing.Size(150, 21);
            this.txtCheatValue.Tag = "GjyParaSet,CheatValue";
            // 
            // grpVideoSet
            // 
            this.grpVideoSet.Controls.Add(this.chkVideoIsUse);
            this.grpVideoSet.Controls.Add(this.lblHeadChannel);
            this.grpVideoSet.Controls.Add(this.txtHeadChannel);
            this.grpVideoSet.Controls.Add(this.lblBackChannel);
            this.grpVideoSet.Controls.Add(this.txtBackChannel);
            this.grpVideoSet.Controls.Add(this.lblPicturePath);
            this.grpVideoSet.Controls.Add(this.txtPicturePath);
            this.grpVideoSet.Location = new System.Drawing.Point(290, 10);
            this.grpVideoSet.Name = "grpVideoSet";
            this.grpVideoSet.Size = new System.Drawing.Size(270, 129);
            this.grpVideoSet.Text = "视频采集卡";
            // 
            // chkVideoIsUse
            // 
            this.chkVideoIsUse.AutoSize = true;
            this.chkVideoIsUse.Location = new System.Drawing.Point(12, 22);
            this.chkVideoIsUse.Name = "chkVideoIsUse";
            this.chkVideoIsUse.Tag = "VideoSet,IsUse";
            this.chkVideoIsUse.Text = "使用视频采集卡";
            // 
            // lblHeadChannel
            // 
            this.lblHeadChannel.AutoSize = true;
            this.lblHeadChannel.Location = new System.Drawing.Point(12, 50);
            this.lblHeadChannel.Name = "lblHeadChannel";
            this.lblHeadChannel.Text = "车头通道";
            // 
            // txtHeadChannel
            // 
            this.txtHeadChannel.Location = new System.Drawing.Point(105, 46);
            this.txtHeadChannel.Name = "txtHeadChannel";
            this.txtHeadChannel.Size = new System.Drawing.Size(150, 21);
            this.txtHeadChannel.Tag = "VideoSet,HeadChannel";
            // 
            // lblBackChannel
            // 
            this.lblBackChannel.AutoSize = true;
            this.lblBackChannel.Location = new System.Drawing.Point(12, 76);
            this.lblBackChannel.Name = "lblBackChannel";
            this.lblBackChannel.Text = "车尾通道";
            // 
            // txtBackChannel
            // 
            this.txtBackChannel.Location = new System.Drawing.Point(105, 72);
            this.txtBackChannel.Name = "txtBackChannel";
            this.txtBackChannel.Size = new System.Drawing.Size(150, 21);
            this.txtBackChannel.Tag = "VideoSet,BackChannel";
            // 
            // lblPicturePath
            // 
            this.lblPicturePath.AutoSize = true;
            this.lblPicturePath.Location = new System.Drawing.Point(12, 102);
            this.lblPicturePath.Name = "lblPicturePath";
            this.lblPicturePath.Text = "图片目录";
            // 
            // txtPicturePath
            // 
            this.txtPicturePath.Location = new System.Drawing.Point(105, 98);
            this.txtPicturePath.Name = "txtPicturePath";
            this.txtPicturePath.Size = new System.Drawing.Size(150, 21);
            this.txtPicturePath.Tag = "VideoSet,PicturePath";
            // 
            // grpHCSDK
            // 
            this.grpHCSDK.Controls.Add(this.chkHCIsUse);
            this.grpHCSDK.Controls.Add(this.lblServerIP);
            this.grpHCSDK.Controls.Add(this.txtServerIP);
            this.grpHCSDK.Controls.Add(this.lblAdminName);
            this.grpHCSDK.Controls.Add(this.txtAdminName);
            this.grpHCSDK.Controls.Add(this.lblAdminPsw);
            this.grpHCSDK.Controls.Add(this.txtAdminPsw);
            this.grpHCSDK.Controls.Add(this.lblHcPath);
            this.grpHCSDK.Controls.Add(this.txtHcPath);
            this.grpHCSDK.Controls.Add(this.lblChannelCounts);
            this.grpHCSDK.Controls.Add(this.txtChannelCounts);
            this.grpHCSDK.Controls.Add(this.lblPorts);
            this.grpHCSDK.Controls.Add(this.txtPorts);
            this.grpHCSDK.Controls.Add(this.lblHCHeadChannel);
            this.grpHCSDK.Controls.Add(this.txtHCHeadChannel);
            this.grpHCSDK.Controls.Add(this.lblHCBackChannel);
            this.grpHCSDK.Controls.Add(this.txtHCBackChannel);
            this.grpHCSDK.Controls.Add(this.lblTop);
            this.grpHCSDK.Controls.Add(this.txtTop);
            this.grpHCSDK.Controls.Add(this.lblHouse);
            this.grpHCSDK.Controls.Add(this.txtHouse);
            this.grpHCSDK.Location = new System.Drawing.Point(290, 145);
            this.grpHCSDK.Name = "grpHCSDK";
            this.grpHCSDK.Size = new System.Drawing.Size(270, 311);
            this.grpHCSDK.Text = "海康监控";
            // 
            // chkHCIsUse
            // 
            this.chkHCIsUse.AutoSize = true;
            this.chkHCIsUse.Location = new System.Drawing.Point(12, 22);
            this.chkHCIsUse.Name = "chkHCIsUse";
            this.chkHCIsUse.Tag = "HCSDK,IsUse";
            this.chkHCIsUse.Text = "使用海康监控";
            // 
            // lblServerIP
            // 
            this.lblServerIP.AutoSize = true;
            this.lblServerIP.Location = new System.Drawing.Point(12, 50);
            this.lblServerIP.Name = "lblServerIP";
            this.lblServerIP.Text = "服务器IP";
            // 
            // txtServerIP
            // 
            this.txtServerIP.Location = new System.Drawing.Point(105, 46);
            this.txtServerIP.Name = "txtServerIP";
            this.txtServerIP.Size = new System.Drawing.Size(150, 21);
            this.txtServerIP.Tag = "HCSDK,ServerIP";
            // 
            // lblAdminName
            // 
            this.lblAdminName.AutoSize = true;
            this.lblAdminName.Location = new System.Drawing.Point(12, 76);
            this.lblAdminName.Name = "lblAdminName";
            this.lblAdminName.Text = "用户名";
            // 
            // txtAdminName
            // 
            this.txtAdminName.Location = new System.Drawing.Point(105, 72);
            this.txtAdminName.Name = "txtAdminName";
            this.txtAdminName.Size = new System.Drawing.Size(150, 21);
            this.txtAdminName.Tag = "HCSDK,AdminName";
            // 
            // lblAdminPsw
            // 
            this.lblAdminPsw.AutoSize = true;
            this.lblAdminPsw.Location = new System.Drawing.Point(12, 102);
            this.lblAdminPsw.Name = "lblAdminPsw";
            this.lblAdminPsw.Text = "密码";
            // 
            // txtAdminPsw
            // 
            this.txtAdminPsw.Location = new System.Drawing.Point(105, 98);
            this.txtAdminPsw.Name = "txtAdminPsw";
            this.txtAdminPsw.Size = new System.Drawing.Size(150, 21);
            this.txtAdminPsw.Tag = "HCSDK,AdminPsw";
            // 
            // lblHcPath
            // 
            this.lblHcPath.AutoSize = true;
            this.lblHcPath.Location = new System.Drawing.Point(12, 128);
            this.lblHcPath.Name = "lblHcPath";
            this.lblHcPath.Text = "图片目录";
            // 
            // txtHcPath
            // 
            this.txtHcPath.Location = new System.Drawing.Point(105, 124);
            this.txtHcPath.Name = "txtHcPath";
            this.txtHcPath.Size = new System.Drawing.Size(150, 21);
            this.txtHcPath.Tag = "HCSDK,HcPath";
            // 
            // lblChannelCounts
            // 
            this.lblChannelCounts.AutoSize = true;
            this.lblChannelCounts.Location = new System.Drawing.Point(12, 154);
            this.lblChannelCounts.Name = "lblChannelCounts";
            this.lblChannelCounts.Text = "通道数";
            // 
            // txtChannelCounts
            // 
            this.txtChannelCounts.Location = new System.Drawing.Point(105, 150);
            this.txtChannelCounts.Name = "txtChannelCounts";
            this.txtChannelCounts.Size = new System.Drawing.Size(150, 21);
            this.txtChannelCounts.Tag = "HCSDK,ChannelCounts";
            // 
            // lblPorts
            // 
            this.lblPorts.AutoSize = true;
            this.lblPorts.Location = new System.Drawing.Point(12, 180);
            this.lblPorts.Name = "lblPorts";
            this.lblPorts.Text = "端口";
            // 
            // txtPorts
            // 
            this.txtPorts.Location = new System.Drawing.Point(105, 176);
            this.txtPorts.Name = "txtPorts";
            this.txtPorts.Size = new System.Drawing.Size(150, 21);
            this.txtPorts.Tag = "HCSDK,Ports";
            // 
            // lblHCHeadChannel
            // 
            this.lblHCHeadChannel.AutoSize = true;
            this.lblHCHeadChannel.Location = new System.Drawing.Point(12, 206);
            this.lblHCHeadChannel.Name = "lblHCHeadChannel";
            this.lblHCHeadChannel.Text = "车头通道";
            // 
            // txtHCHeadChannel
            // 
            this.txtHCHeadChannel.Location = new System.Drawing.Point(105, 202);
            this.txtHCHeadChannel.Name = "txtHCHeadChannel";
            this.txtHCHeadChannel.Size = new System.Drawing.Size(150, 21);
            this.txtHCHeadChannel.Tag = "HCSDK,HeadChannel";
            // 
            // lblHCBackChannel
            // 
            this.lblHCBackChannel.AutoSize = true;
            this.lblHCBackChannel.Location = new System.Drawing.Point(12, 232);
            this.lblHCBackChannel.Name = "lblHCBackChannel";
            this.lblHCBackChannel.Text = "车尾通道";
            // 
            // txtHCBackChannel
            // 
            this.txtHCBackChannel.Location = new System.Drawing.Point(105, 228);
            this.txtHCBackChannel.Name = "txtHCBackChannel";
            this.txtHCBackChannel.Size = new System.Drawing.Size(150, 21);
            this.txtHCBackChannel.Tag = "HCSDK,BackChannel";
            // 
            // lblTop
            // 
            this.lblTop.AutoSize = true;
            this.lblTop.Location = new System.Drawing.Point(12, 258);
            this.lblTop.Name = "lblTop";
            this.lblTop.Text = "顶部通道";
            // 
            // txtTop
            // 
            this.txtTop.Location = new System.Drawing.Point(105, 254);
            this.txtTop.Name = "txtTop";
            this.txtTop.Size = new System.Drawing.Size(150, 21);
            this.txtTop.Tag = "HCSDK,Top";
            // 
            // lblHouse
            // 
            this.lblHouse.AutoSize = true;
            this.lblHouse.Location = new System.Drawing.Point(12, 284);
            this.lblHouse.Name = "lblHouse";
            this.lblHouse.Text = "磅房通道";
            // 
            // txtHouse
            // 
            this.txtHouse.Location = new System.Drawing.Point(105, 280);
            this.txtHouse.Name = "txtHouse";
            this.txtHouse.Size = new System.Drawing.Size(150, 21);
            this.txtHouse.Tag = "HCSDK,House";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(380, 470);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(66, 23);
            this.btnSave.Text = "保　存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(470, 470);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(66, 23);
            this.btnExit.Text = "取　消";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmSysConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(570, 505);
            this.Controls.Add(this.grpSysParam);
            this.Controls.Add(this.grpGjyParaSet);
            this.Controls.Add(this.grpVideoSet);
            this.Controls.Add(this.grpHCSDK);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmSysConfig";
            this.Text = "参数设置";
            this.Load += new System.EventHandler(this.frmSysConfig_Load);
            this.grpSysParam.ResumeLayout(false);
            this.grpSysParam.PerformLayout();
            this.grpGjyParaSet.ResumeLayout(false);
            this.grpGjyParaSet.PerformLayout();
            this.grpVideoSet.ResumeLayout(false);
            this.grpVideoSet.PerformLayout();
            this.grpHCSDK.ResumeLayout(false);
            this.grpHCSDK.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpSysParam;
        private System.Windows.Forms.GroupBox grpGjyParaSet;
        private System.Windows.Forms.GroupBox grpVideoSet;
        private System.Windows.Forms.GroupBox grpHCSDK;
        private System.Windows.Forms.CheckBox chkSoftType;
        private System.Windows.Forms.Label lblWorkStation;
        private System.Windows.Forms.TextBox txtWorkStation;
        private System.Windows.Forms.Label lblMeasureUnit;
        private System.Windows.Forms.TextBox txtMeasureUnit;
        private System.Windows.Forms.Label lblWetMode;
        private System.Windows.Forms.ComboBox cboWetMode;
        private System.Windows.Forms.CheckBox chkIsUseIC;
        private System.Windows.Forms.Label lblInter;
        private System.Windows.Forms.TextBox txtInter;
        private System.Windows.Forms.Label lblMinTare;
        private System.Windows.Forms.TextBox txtMinTare;
        private System.Windows.Forms.Label lblPoundTile;
        private System.Windows.Forms.TextBox txtPoundTile;
        private System.Windows.Forms.Label lblSumTile;
        private System.Windows.Forms.TextBox txtSumTile;
        private System.Windows.Forms.Label lblGuestName;
        private System.Windows.Forms.TextBox txtGuestName;
        private System.Windows.Forms.CheckBox chkGjyIsUse;
        private System.Windows.Forms.Label lblAlarmPicPath;
        private System.Windows.Forms.TextBox txtAlarmPicPath;
        private System.Windows.Forms.Label lblCheatValue;
        private System.Windows.Forms.TextBox txtCheatValue;
        private System.Windows.Forms.CheckBox chkVideoIsUse;
        private System.Windows.Forms.Label lblHeadChannel;
        private System.Windows.Forms.TextBox txtHeadChannel;
        private System.Windows.Forms.Label lblBackChannel;
        private System.Windows.Forms.TextBox txtBackChannel;
        private System.Windows.Forms.Label lblPicturePath;
        private System.Windows.Forms.TextBox txtPicturePath;
        private System.Windows.Forms.CheckBox chkHCIsUse;
        private System.Windows.Forms.Label lblServerIP;
        private System.Windows.Forms.TextBox txtServerIP;
        private System.Windows.Forms.Label lblAdminName;
        private System.Windows.Forms.TextBox txtAdminName;
        private System.Windows.Forms.Label lblAdminPsw;
        private System.Windows.Forms.TextBox txtAdminPsw;
        private System.Windows.Forms.Label lblHcPath;
        private System.Windows.Forms.TextBox txtHcPath;
        private System.Windows.Forms.Label lblChannelCounts;
        private System.Windows.Forms.TextBox txtChannelCounts;
        private System.Windows.Forms.Label lblPorts;
        private System.Windows.Forms.TextBox txtPorts;
        private System.Windows.Forms.Label lblHCHeadChannel;
        private System.Windows.Forms.TextBox txtHCHeadChannel;
        private System.Windows.Forms.Label lblHCBackChannel;
        private System.Windows.Forms.TextBox txtHCBackChannel;
        private System.Windows.Forms.Label lblTop;
        private System.Windows.Forms.TextBox txtTop;
        private System.Windows.Forms.Label lblHouse;
        private System.Windows.Forms.TextBox txtHouse;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnExit;
    }
}
