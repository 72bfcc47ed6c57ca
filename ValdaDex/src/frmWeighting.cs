/*
 * Runs a truck-scale weighing screen. A timer reads the indicator either from a serial port or
 * from shared memory, shows the reading, and marks it steady after five identical readings in a
 * row; btnGetWet_Click then copies a steady reading into the current-weight box. An open record
 * found by plate number or by IC card sets M_WetState to 1 and keeps the first weighing in
 * standard1; otherwise the load is a first weighing. btnSave_Click either adds a new record with
 * the first weight or completes the open one with tare, gross, deductions, price and contract
 * balance, taking snapshots and updating the card along the way. TextChanged handlers chain the
 * net, deduction, fact-weight and amount boxes, and InitWetState resets the shared state after
 * each save or refresh.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SysFun;
using ValdaDex.Model;
using ValdaDex.Properties;
using Image = System.Drawing.Image;
using SerialComm;
using System.Drawing.Imaging;
using DotNet.Common.Video;
using System.Threading;
using zhimeisoft.CZGL.Library;
using System.IO;

namespace ValdaDex
{
    public partial class frmWeighting : Form
    {
        #region//称重静态量定义
        /// <summary>
        /// Business-layer objects for records, truck types, contracts, guests and goods; each is
        /// created once with the form and reused by every handler below.
        /// </summary>
        Bll.Standard bll_Standard = new Bll.Standard();
        Bll.TruckType bll_TruckType = new Bll.TruckType();
        Bll.Contract bll_Contract = new Bll.Contract();
        Bll.Guest bll_Guest = new Bll.Guest();
        Bll.Goods bll_Good = new Bll.Goods();
        /// <summary>
        /// 语音指针
        /// </summary>
        Voice voice = new Voice();
        /// <summary>
        /// IC卡号
        /// </summary>
        string strICReadData = "0";

        //IC卡物资编号
        string strGoodCode = "0001";
        //皮重
        decimal decCarTare = 0;
        #endregion
        #region//重量稳定返回的静态量定义

        /// <summary>
        /// Last reading seen by either reading timer. A new reading equal to it extends the steady
        /// run, and a different one restarts the run at 1.
        /// </summary>
        decimal PreviousValue = 0;//上一个值
        /// <summary>
        /// Number of identical readings in a row needed before pbGreen shows the weight as steady;
        /// btnGetWet_Click refuses to take a weight until then.
        /// </summary>
        int SteadyNumber = 5;//检测次数
        /// <summary>
        /// Length of the current run of identical readings. Both timers clamp it at SteadyNumber,
        /// so it stops growing while the truck stands still.
        /// </summary>
        int Current_SteadyNumber = 0;//检测当前次数

        #endregion
        #region//画图静态量定义
        zhimeisoft.CZGL.Library.DrawingTruckNo DrawWord = new zhimeisoft.CZGL.Library.DrawingTruckNo();
        /// <summary>
        /// Serial reader for the indicator; it stays null unless the WetMode setting selects serial
        /// reading in frmWeighting_Load. tmrReadData_Tick calls it directly, so that timer is only
        /// enabled after StartReadData creates it.
        /// </summary>
        SerialComm.SerialComm getMSComm = null;
        #endregion
        #region//变量定义
        /// <summary>
        /// 当前过磅记录
        /// </summary>
        ValdaDex.Model.Standard standard1;
        /// <summary>
        /// 待打印记录
        /// </summary>
        ValdaDex.Model.Standard stanPrint;
        //视频
        VC4000 vc4000;
        /// <summary>
        /// The value "1" shows the VC4000 preview panel and starts the plate and weight stamping
        /// thread on save; the VC4000 snapshots themselves are taken whatever this holds.
        /// </summary>
        string strIsUseVideo;
        /// <summary>
        /// Channel numbers passed to every VC4000 instance and to its SavePicture calls for the two
        /// snapshots of each weighing.
        /// </summary>
        int intHeadChannel;
        int intBackChannel;
        /// <summary>
        /// Snapshot folder ending in a directory separator, so that serial number plus suffix can
        /// be appended directly, as in serial + "1.JPEG".
        /// </summary>
        string strPicPath;
        //海康视频
        HCSDK HC;
        Thread thdPreviewVideo;
        /// <summary>
        /// The value "1" makes the HCSDK cameras take snapshots on save, and it decides in
        /// frmWeighting_Load which of the two video panels stays visible.
        /// </summary>
        string strIsUseHC;
        string serverIP;
        string strAdminName;
        string strAdminPsw;
        /// <summary>
        /// Camera count and channel numbers for HCSDK; the constructor parses each one separately
        /// and falls back to that value's own default when it is missing or not a number.
        /// </summary>
        int intChannelCounts;
        int intCOMPorts;
        int intHeadChannels;
        int intBackChannels;
        int intTop;
        int intHouse;
        /// <summary>
        /// Folder handed to HCSDK.SavePicture for the snapshots taken on save.
        /// </summary>
        string HcPath;
        /// <summary>
        /// Folder used by SaveAlarmPicture, so alarm captures land here rather than in strPicPath.
        /// </summary>
        string strAlarmPicPath;
        //IC卡
        ICoperate IC;
        /// <summary>
        /// The value "1" makes the card the source of an open record: the plate lookup in
        /// txtCarNo_TextChanged is skipped, and a first-weighing save needs the card swiped in
        /// btnIC_Click to still be on the reader.
        /// </summary>
        string strUseIC;
        /// <summary>
        /// Card number seen by the last btnIC_Click; btnSave_Click only writes to or clears a card
        /// whose number still matches it.
        /// </summary>
        string M_IC_Number;
        //配置文件
        OperateIni ini;
        /// <summary>
        /// Goods order picked in frmGoodManager. A first weighing stores it, while a second
        /// weighing keeps the order saved in the open record.
        /// </summary>
        string strGoodOrder;
        /// <summary>
        /// Largest allowed gap between this weighing's tare and the vehicle's standard tare before
        /// btnSave_Click asks for confirmation; it is 0.2 when the setting is missing or bad.
        /// </summary>
        decimal decMinTare;
        /// <summary>
        /// 称重状态：0一次称重，1二次称重
        /// </summary>
        static int M_WetState;
        decimal decTruckTypeWet;
        //绘图
        string strPicName;
        /// <summary>
        /// Plate, weight text and file name handed to the Drawing thread through fields.
        /// btnSave_Click sets them just before starting the thread, and Drawing clears them when it
        /// is done.
        /// </summary>
        string strDrawTruckNo;
        string strDrawWet;
        /// <summary>
        /// Background thread that stamps plate and weight onto a saved snapshot. A running one is
        /// aborted before a new one starts, and Dispose aborts it as well.
        /// </summary>
        Thread thdDraw;
        /// <summary>
        /// Last reading text shown in txtWeight, exposed through WeightData; only tmrReadData_Tick
        /// sets it.
        /// </summary>
        string weightData;

        /// <summary>
        /// 表头重量数据
        /// </summary>
        public string WeightData
        {
            get
            {
                return weightData;
            }
            set
            {
                weightData = value;
            }
        }
        #endregion
        #region//系统初始化
        /// <summary>
        /// 文件操作指针
        /// </summary>
        SysFun.SysFun readIni = new SysFun.SysFun();
        /// <summary>
        /// Shared memory read instead of the serial port when the WetMode setting is anything other
        /// than 内部. InitMemory clears it before tmrShareMemory starts reading.
        /// </summary>
        ZmSharedMemory zmsharememory = new ZmSharedMemory();

        /// <summary>
        /// Reads the settings file and builds the video, card and camera helpers before the form
        /// loads; frmWeighting_Load and the save path rely on these fields.
        /// </summary>
        public frmWeighting()
        {
            InitializeComponent();
            // Settings come from the ini-style file Systems.dll in the start-up folder, and every
            // setting below is read through this OperateIni.
            ini = new OperateIni(Application.StartupPath + "\\Systems.dll");
            #region//视频系统
            // One try covers all five video settings, so a single missing or bad value resets all
            // of them to the defaults in the catch: no video, channels 0 and 1, and Pictures and
            // AlarmPic folders under the start-up folder.
            try
            {
                //读取是否使用视频
                strIsUseVideo = ini.ReadString("VideoSet", "IsUse");
                intHeadChannel = int.Parse(ini.ReadString("VideoSet", "HeadChannel"));
                intBackChannel = int.Parse(ini.ReadString("VideoSet", "BackChannel"));
                strPicPath = ini.ReadString("VideoSet", "PicturePath") + Path.DirectorySeparatorChar;
                strAlarmPicPath = ini.ReadString("GjyParaSet", "AlarmPicPath") + Path.DirectorySeparatorChar;
            }
            catch
            {
                strIsUseVideo = "0";
                intHeadChannel = 0;
                intBackChannel = 1;
                strPicPath = Path.Combine(System.Windows.Forms.Application.StartupPath, "Pictures") + Path.DirectorySeparatorChar;
                strAlarmPicPath = Path.Combine(System.Windows.Forms.Application.StartupPath, "AlarmPic") + Path.DirectorySeparatorChar;
            }
            // Created even when video is off, because btnSave_Click calls its SavePicture without
            // checking strIsUseVideo.
            vc4000 = new DotNet.Common.Video.VC4000(intHeadChannel, intBackChannel, strPicPath);
            #endregion
            #region//IC卡系统初始化
            IC = new ICoperate();
            #endregion
            #region//海康视频系统初始化
            // A failure here only sets strIsUseHC to "0". Values read before the failure keep
            // them, and the fields after it stay null.
            try
            {
                strIsUseHC = ini.ReadString("HCSDK", "IsUse");
                serverIP = ini.ReadString("HCSDK", "ServerIP");
                strAdminName = ini.ReadString("HCSDK", "AdminName");
                strAdminPsw = ini.ReadString("HCSDK", "AdminPsw");
                HcPath = ini.ReadString("HCSDK", "HcPath");
            }
            catch
            {
                strIsUseHC = "0";
            }
            // Each camera number has its own try, so one bad value only falls back to its own
            // default: 4 channels, port 8888, head 2, back 4, top 3 and house 1.
            try
            {
                intChannelCounts = int.Parse(ini.ReadString("HCSDK", "ChannelCounts"));
            }
            catch
            {
                intChannelCounts = 4;
            }
            try
            {
                intCOMPorts = int.Parse(ini.ReadString("HCSDK", "Ports"));
            }
            catch
            {
                intCOMPorts = 8888;
            }
            try
            {
                intHeadChannels = int.Parse(ini.ReadString("HCSDK", "HeadChannel"));
            }
            catch
            {
                intHeadChannels = 2;
            }
            try
            {
                intBackChannels = int.Parse(ini.ReadString("HCSDK", "BackChannel"));
            }
            catch
            {
                intBackChannels = 4;
            }
            try
            {
                intTop = int.Parse(ini.ReadString("HCSDK", "Top"));
            }
            catch
            {
                intTop = 3;
            }
            try
            {
                intHouse = int.Parse(ini.ReadString("HCSDK", "House"));
            }
            catch
            {
                intHouse = 1;
            }
            // The HCSDK helper is built even when strIsUseHC is not "1"; the counts and channels
            // are passed to it as strings.
            HC = new DotNet.Common.Video.HCSDK(serverIP, intCOMPorts, strAdminName, strAdminPsw, intChannelCounts.ToString(), intHeadChannels.ToString(), intBackChannels.ToString());

            #endregion

        }

        /// <summary>
        /// Fills labels and limits from the settings, resets the form, and starts one of the two
        /// weight readers. It then loads the record grid and truck types and chooses which video
        /// panel is shown.
        /// </summary>
        private void frmWeighting_Load(object sender, EventArgs e)
        {
            #region//设置Label控件的值
            lblGuestInfo.Text = ini.ReadString("SysParam", "GuestName");
            lblStation.Text = ini.ReadString("SysParam", "WorkStation");
            lblUnit.Text = "(单位：" + ini.ReadString("SysParam", "MeasureUnit") + ")";

            // strUseIC is read on load. btnIC_Click returns early only for "0", while
            // btnSave_Click and txtCarNo_TextChanged use the card only for "1".
            strUseIC = ini.ReadString("SysParam", "IsUseIC");
            try
            {
                // Polling period of the serial reader in milliseconds, 200 when Inter is missing
                // or not a number. tmrShareMemory keeps the 200 set in InitializeComponent.
                tmrReadData.Interval = int.Parse(ini.ReadString("SysParam", "Inter"));
            }
            catch
            {
                tmrReadData.Interval = 200;
            }
            try
            {
                decMinTare = decimal.Parse(ini.ReadString("SysParam", "MinTare"));
            }
            catch
            {
                decMinTare = 0.2M;
            }
            #endregion
            chkIsContract.Checked = false;//默认不使用合同

            // Resets state and boxes before either reader starts, so the first tick finds
            // M_WetState at 0 and the fields empty.
            InitWetState();
            // Exactly one reader runs: serial polling for the 内部 setting, and shared memory for
            // any other value, an empty one included.
            if (ini.ReadString("SysParam", "WetMode") == "内部")
            {
                StartReadData();
            }
            else
            {
                InitMemory();
            }

            // Loads the record grid; it also runs InitWetState a second time.
            btnRefresh_Click(sender, e);
            //初始化称重类型

            if (bll_TruckType.GettruckTypeName().Count > 0)
            {
                // GettruckTypeName is called for the count test, for each loop test and for each
                // item, so every call must return the same list in the same order.
                cmbTruckType.Items.Clear();
                for (int i = 0; i < bll_TruckType.GettruckTypeName().Count; i++)
                {
                    cmbTruckType.Items.Add(bll_TruckType.GettruckTypeName()[i]);
                }
            }

            #region//调用视频模式
            // With video on, the panel is shown and the preview started. If StartMonitor throws,
            // the method returns and the camera block below is skipped.
            if (strIsUseVideo == "1")
            {
                pnlVideo.Visible = true;
                pnlHC.Visible = false;
                try
                {
                    vc4000.StartMonitor(pnlVideo.Handle, pnlHead, pnlBack);
                }
                catch
                {
                    return;
                }
            }
            else
            {
                pnlVideo.Visible = false;
                pnlHC.Visible = true;
            }
            #endregion
            #region//海康监控设备
            // When reached, this block decides the final panel: pnlHC for "1", otherwise pnlVideo,
            // replacing the choice made above. For example, video "0" and HC "0" end with pnlVideo
            // visible.
            if (strIsUseHC == "1")
            {
                pnlHC.Visible = true;
                pnlVideo.Visible = false;
                try
                {

                }
                catch
                {

                }

            }
            else
            {
                pnlHC.Visible = false;
                pnlVideo.Visible = true;
            }
            #endregion

        }


        private void txtCarNo_Leave(object sender, EventArgs e)
        {
        }
        #endregion
        #region//初始化控件

        /// <summary>
        /// 初始化称重的状态
        /// </summary>
        private void InitWetState()
        {
            // Returns the form to a first weighing: clears the open record, card data, all boxes
            // and contract fields, and unlocks the plate box and its picker.
            M_WetState = 0;//一次称重
            txtICNo.Text = "0";
            M_IC_Number = "0";
            strICReadData = "0";
            strGoodOrder = "";
            txtSerialNumber.Text = "";
            txtICNo.Text = "";
            // Clearing a non-empty plate raises txtCarNo_TextChanged, which calls InitWetState
            // once more. That nested call finds the box already empty, so it goes no deeper.
            txtCarNo.Text = "";
            txtGoodName.Text = "";
            txtSupplyUnit.Text = "";
            txtReceiveUnit.Text = "";
            txtTransport.Text = "";
            txtDriver.Text = "";
            txtMemo.Text = "";
            txtCurrWet.Text = "0";
            txtFirWet.Text = "0";
            txtNetWeight.Text = "0";
            txtFactWeight.Text = "0";
            txtDecWater.Text = "0";
            txtDecOther.Text = "0";
            txtDecBag.Text = "0";
            txtPrice.Text = "0";
            txtSumPrice.Text = "0";
            cmbTruckType.Text = "";
            decTruckTypeWet = 0;
            decCarTare = 0;
            // With standard1 dropped, a second-weighing save needs a new lookup by plate or card
            // first, since that branch reads its time, station and operator.
            standard1 = null;
            // Re-enables the plate picker and box that txtCarNo_TextChanged or btnGetWet_Click
            // lock once an open record is found.
            if (btnCarNo.Enabled == false)
            {
                btnCarNo.Enabled = true;
            }
            if (txtCarNo.ReadOnly == true)
            {
                txtCarNo.ReadOnly = false;
            }
            //参数基础化
            txtOriginNumber.Text = "0";
            txtRemainNumber.Text = "0";
            txtPreMoney.Text = "0";
            txtRemainMoney.Text = "0";
            lblInfo.Text = "";
            // The truck-type list is rebuilt on every reset, with the same repeated
            // GettruckTypeName calls as in frmWeighting_Load.
            if (bll_TruckType.GettruckTypeName().Count > 0)
            {
                cmbTruckType.Items.Clear();
                for (int i = 0; i < bll_TruckType.GettruckTypeName().Count; i++)
                {
                    cmbTruckType.Items.Add(bll_TruckType.GettruckTypeName()[i]);
                }
            }
            cmbContractCode.Items.Clear();
            // Unchecking the contract box raises chkIsContract_CheckedChanged when it was checked,
            // and that handler also clears goods, units and price through ClearContract.
            chkIsContract.Checked = false;
            //初始化监控图片
            picHead.Load(Path.Combine(Application.StartupPath, "Pictures", "NoPic.JPEG"));
            // Both pictures show the NoPic.JPEG placeholder from the Pictures folder;
            // PictureBox.Load throws if that file is missing.
            picBack.Load(Path.Combine(Application.StartupPath, "Pictures", "NoPic.JPEG"));
        }
        #endregion
        #region//过磅数据保存和显示
        /// <summary>
        /// 保存按钮
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Builds a Standard record from the boxes and either adds it as a first weighing or
            // updates the open record as a second weighing. An early return leaves the form as it
            // is, while a path that reaches the end resets it with InitWetState.
            ValdaDex.Model.Standard mode_Standard = new Model.Standard();
            decimal decWetDiff;
            decimal decTareGap;
            ValdaDex.Model.Contract mCon = null;
            decimal decContractRest;
            #region//基本信息保存
            //过磅单号
            if (txtCarNo.Text.Trim() == "")
            {
                lblInfo.Text = "提示信息：【车牌号】不能为空";
                txtCarNo.Focus();
                return;
            }
            // A current weight of zero or less means btnGetWet_Click has not taken a steady
            // reading yet.
            if (decimal.Parse(txtCurrWet.Text.Trim()) <= 0)
            {
                lblInfo.Text = "提示信息：请【称取重量】";
                btnGetWet.Focus();
                return;
            }
            // An empty serial means a first weighing, so AutoCreateSn supplies a new number; a
            // second weighing keeps the serial loaded from the open record.
            if (txtSerialNumber.Text.Trim() == "")
            {
                mode_Standard.SerialNumber = bll_Standard.AutoCreateSn();
            }
            else
            {
                mode_Standard.SerialNumber = txtSerialNumber.Text.Trim();
            }
            mode_Standard.CarNo = txtCarNo.Text.Trim();
            mode_Standard.GoodName = txtGoodName.Text.Trim();
            mode_Standard.SupplyUnit = txtSupplyUnit.Text.Trim();
            mode_Standard.ReceiveUnit = txtReceiveUnit.Text.Trim();
            mode_Standard.Transport = txtTransport.Text.Trim();
            mode_Standard.Driver = txtDriver.Text.Trim();
            mode_Standard.Memo = txtMemo.Text.Trim();
            mode_Standard.MeasureUnit = ini.ReadString("SysParam", "MeasureUnit");
            mode_Standard.EdMan = "";
            mode_Standard.EdTime = "";
            // Default type; the second-weighing branch below sets it again, depending on which
            // weighing was heavier.
            mode_Standard.WeightType = "入库";
            // With cards in use, a box holding "0" means no card was found on the last swipe.
            if (strUseIC == "1")
            {
                //判断IC卡是否已放入
                if (txtICNo.Text.Trim() == "0")
                {
                    lblInfo.Text = "提示信息:请刷IC卡";
                    return;
                }
            }
            #endregion

            #region//称重
            // Snapshots are named after the serial, with suffixes 1 and 2 here and 3 and 4 on the
            // second weighing. txtCarNo_TextChanged and btnIC_Click later look for the first pair.
            if (M_WetState == 0)
            {
                //根据编号定义图像名称       
                vc4000.SavePicture(intHeadChannel, "JPEG", mode_Standard.SerialNumber + "1");
                vc4000.SavePicture(intBackChannel, "JPEG", mode_Standard.SerialNumber + "2");
                if (strIsUseVideo == "1")
                {
                    strPicName = mode_Standard.SerialNumber + "1";
                    strDrawTruckNo = mode_Standard.CarNo;
                    // The stamped weight is lblWetHead, which mirrors txtWeight, so it is the live
                    // reading at save time rather than the text of txtCurrWet.
                    strDrawWet = lblWetHead.Text.Trim();
                    ///绘制数据
                    if (thdDraw != null)
                    {
                        // Only one drawing thread runs at a time: a live one is aborted before the
                        // next one starts.
                        if (thdDraw.IsAlive)
                        {
                            thdDraw.Abort();
                        }
                    }
                    thdDraw = new System.Threading.Thread(new ThreadStart(Drawing));
                    thdDraw.Start();
                }
                if (strIsUseHC == "1")
                {
                    // Camera snapshots use suffixes 1 to 3 for the head, back and top channels on
                    // a first weighing, and 4 to 6 for back, house and top on a second.
                    HC.SavePicture(intHeadChannels.ToString(), HcPath, mode_Standard.SerialNumber + "1.JPEG");
                    HC.SavePicture(intBackChannels.ToString(), HcPath, mode_Standard.SerialNumber + "2.JPEG");
                    HC.SavePicture(intTop.ToString(), HcPath, mode_Standard.SerialNumber + "3.JPEG");

                }
                // Only the first weight is known at this point. Net, fact, deductions and amount
                // are stored as 0 and filled in by the second save.
                mode_Standard.FirstWeight = decimal.Parse(txtCurrWet.Text.Trim());//一次称重
                mode_Standard.SecondWeight = 0;
                mode_Standard.Net = 0;
                mode_Standard.Fact = 0;
                mode_Standard.Deduct = 0;
                mode_Standard.DecWater = 0;
                mode_Standard.DecBag = 0;
                // The price chosen now is saved with the first weighing and comes back into
                // txtPrice when the record is reopened.
                mode_Standard.Price = decimal.Parse(txtPrice.Text.Trim());
                mode_Standard.SumPrice = 0;
                mode_Standard.GoodOrder = strGoodOrder;
                mode_Standard.FirstTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");//一次时间
                mode_Standard.SecondTime = "";
                mode_Standard.NetTime = "";
                mode_Standard.WeightRoomFirst = ini.ReadString("SysParam", "WorkStation");
                mode_Standard.WeightRoomSecond = "";
                mode_Standard.WeightRoomNet = "";
                mode_Standard.OpManFirst = frmLogin.M_str_name;
                mode_Standard.OpManSecond = "";
                mode_Standard.OpMan = "";
                // IsCancel "1" marks a record with only one weighing; the second save stores "2".
                mode_Standard.IsCancel = "1";
                mode_Standard.Str1 = "";

            }
            #endregion
            #region//称重2
            if (M_WetState == 1)
            {
                vc4000.SavePicture(intHeadChannel, "JPEG", mode_Standard.SerialNumber + "3");
                vc4000.SavePicture(intBackChannel, "JPEG", mode_Standard.SerialNumber + "4");
                if (strIsUseVideo == "1")
                {
                    strPicName = mode_Standard.SerialNumber + "3";
                    strDrawTruckNo = mode_Standard.CarNo;
                    strDrawWet = lblWetHead.Text.Trim();
                    //绘制数据
                    if (thdDraw != null)
                    {
                        if (thdDraw.IsAlive)
                        {
                            thdDraw.Abort();
                        }
                    }
                    thdDraw = new System.Threading.Thread(new ThreadStart(Drawing));
                    thdDraw.Start();
                }
                
                if (strIsUseHC == "1")
                {
                    HC.SavePicture(intBackChannels.ToString(), HcPath, txtSerialNumber.Text.Trim() + "4.JPEG");
                    HC.SavePicture(intHouse.ToString(), HcPath, txtSerialNumber.Text.Trim() + "5.JPEG");
                    HC.SavePicture(intTop.ToString(), HcPath, txtSerialNumber.Text.Trim() + "6.JPEG");
                }
                // txtFirWet holds the first weight loaded from standard1, and txtCurrWet holds the
                // one just taken.
                mode_Standard.FirstWeight = decimal.Parse(txtFirWet.Text.Trim());//一次称重
                mode_Standard.SecondWeight = decimal.Parse(txtCurrWet.Text.Trim());
                
                //加大出重量大于入重量的做一次判定修改
                decWetDiff = mode_Standard.FirstWeight - mode_Standard.SecondWeight;
                // Example: a first weight of 12.50 and 30.20 now give -17.70, so there is no swap
                // and the type is 出库. A first weight of 30.20 and 12.50 now give 17.70, so the
                // heavier earlier weighing becomes SecondWeight and the type is 入库. After this
                // branch, FirstWeight is never larger than SecondWeight.
                if (decWetDiff > 0)
                {
                    // The loaded truck came first: the weights are swapped together with the times,
                    // stations and operators below, so each weighing's fields stay together.
                    mode_Standard.SecondWeight = decimal.Parse(txtFirWet.Text.Trim());
                    mode_Standard.FirstWeight = decimal.Parse(txtCurrWet.Text.Trim());
                    mode_Standard.FirstTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");//一次时间
                    // standard1 must hold the open record loaded by plate or card, because this
                    // branch and the else branch read its time, station and operator.
                    mode_Standard.SecondTime = standard1.FirstTime;
                    mode_Standard.NetTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    mode_Standard.WeightRoomFirst = ini.ReadString("SysParam", "WorkStation");
                    mode_Standard.WeightRoomSecond = standard1.WeightRoomFirst;
                    mode_Standard.WeightRoomNet = ini.ReadString("SysParam", "WorkStation");
                    mode_Standard.OpManFirst = frmLogin.M_str_name;
                    mode_Standard.OpManSecond = standard1.OpManFirst;
                    mode_Standard.OpMan = frmLogin.M_str_name;
                    mode_Standard.WeightType = "入库";
                }
                else
                {
                    // Normal order: the first weighing keeps its own time, station and operator,
                    // and this station and operator complete the record.
                    mode_Standard.FirstTime = standard1.FirstTime;//一次时间
                    mode_Standard.SecondTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    mode_Standard.NetTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    mode_Standard.WeightRoomFirst = standard1.WeightRoomFirst;
                    mode_Standard.WeightRoomSecond = ini.ReadString("SysParam", "WorkStation");
                    mode_Standard.WeightRoomNet = ini.ReadString("SysParam", "WorkStation");
                    mode_Standard.OpManFirst = standard1.OpManFirst;
                    mode_Standard.OpManSecond = frmLogin.M_str_name;
                    mode_Standard.OpMan = frmLogin.M_str_name;
                    mode_Standard.WeightType = "出库";
                }
                // With FirstWeight no larger than SecondWeight at this point, GetTare returns
                // FirstWeight, the lighter weighing.
                decimal decTare = GetTare(mode_Standard.SecondWeight, mode_Standard.FirstWeight);
                // decCarTare is the standard tare found by btnGetWet_Click. A value of 0 means no
                // account for the plate, and the check is skipped.
                if (decCarTare != 0)
                {
                    decTareGap = Math.Abs(decTare - decCarTare);
                    // Example: a standard tare of 10.5 and this tare of 10.9 give a gap of 0.4,
                    // which exceeds the default 0.2, so the operator must confirm; a confirmed
                    // override is written to the operation log.
                    if (decTareGap > decMinTare)
                    {
                        lblInfo.Text = "车辆 【" + txtCarNo.Text.Trim() + "】的标准皮重为：" + decCarTare.ToString() + "本次皮重为：" + decTare.ToString() + "超出允许皮重" + decTareGap.ToString() + ini.ReadString("SysParam", "MeasureUnit") + "。";
                        if (DialogResult.No == MessageBox.Show(lblInfo.Text + "是否允许继续过磅，允许就点击【是】，否则点击【否】", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                        {
                            return;
                        }
                        SaveLog(lblInfo.Text);
                    }
                }
                // The settlement values come from the chained boxes already computed by the
                // TextChanged handlers; here they are parsed, not recalculated.
                mode_Standard.Net = decimal.Parse(txtNetWeight.Text.Trim());
                mode_Standard.Fact = decimal.Parse(txtFactWeight.Text.Trim());
                mode_Standard.Deduct = decimal.Parse(txtDecOther.Text.Trim());
                mode_Standard.DecWater = decimal.Parse(txtDecWater.Text.Trim());
                mode_Standard.DecBag = decimal.Parse(txtDecBag.Text.Trim());
                mode_Standard.Price = decimal.Parse(txtPrice.Text.Trim());
                mode_Standard.SumPrice = decimal.Parse(txtSumPrice.Text.Trim());
                mode_Standard.GoodOrder = standard1.GoodOrder;
                mode_Standard.IsCancel = "2";

                // The contract check runs only when the box is checked and a code is chosen; mCon
                // stays null otherwise, and no balance update follows the save.
                if (chkIsContract.Checked)
                {
                    if (cmbContractCode.Text.Trim() != "")
                    {
                        if (cmbContractCode.Text.Trim() != "")
                        {
                            mCon = bll_Contract.GetModel(cmbContractCode.Text.Trim());
                            if (mCon != null)
                            {
                                // txtRemainNumber is treated as the amount already drawn, since
                                // UpdateRemain later stores it plus this load. Example: 100
                                // ordered, 80 drawn and 25 now give -5, so the save stops; 15 now
                                // gives 5, and the save goes on.
                                decContractRest = decimal.Parse(txtOriginNumber.Text.Trim()) - decimal.Parse(txtRemainNumber.Text.Trim()) - decimal.Parse(txtFactWeight.Text.Trim());
                                if (decContractRest < 0)
                                {
                                    MessageBox.Show("合同余量不足，请卸货", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }

                            }
                        }

                    }
                }
            }
            #endregion
            // These fields are shared by both weighings. The contract code and truck type are what
            // txtCarNo_TextChanged and btnIC_Click restore when the record is reopened.
            mode_Standard.PrintNumber = 0;
            mode_Standard.strContractCode = cmbContractCode.Text.Trim();
            mode_Standard.strTruckType = cmbTruckType.Text.Trim();
            mode_Standard.Str2 = "";
            mode_Standard.Str3 = "";
            mode_Standard.Str4 = "";
            mode_Standard.Str5 = "";
            if (M_WetState == 0)
            {
                // The card must still be on the reader and be the same card swiped earlier. The
                // record's card text is then written, and the card number is kept in Str1.
                if (strUseIC == "1")
                {
                    IC.InitIC();
                    //验证IC卡是否存在
                    if (IC.SeekCard() == "0")
                    {
                        lblInfo.Text = "请放入IC卡...";
                        IC.CloseIC();
                        return;
                    }
                    else
                    {
                        // SeekCard is asked again for the comparison, so the card is checked at
                        // the moment of writing and not only at the swipe.
                        if (M_IC_Number == IC.SeekCard())
                        {
                            mode_Standard.Str1 = M_IC_Number;
                            // WriteInfoToIC builds the card text from the serial and the current
                            // weight; btnIC_Click reads it back on the second visit.
                            IC.WriteDataToIC(WriteInfoToIC(mode_Standard.SerialNumber));
                        }
                        else
                        {
                            lblInfo.Text = "请放入IC卡...";
                            IC.CloseIC();
                            return;
                        }
                    }
                    IC.CloseIC();
                }

                // On success, btnRefresh_Click reloads the grid and resets the form. stanPrint is
                // not set here, so only a completed record can be printed.
                if (bll_Standard.Add(mode_Standard))
                {
                    lblInfo.Text = "提示信息：保存成功";
                    voice.VoiceEnrollment("一次过磅信息保存成功");
                    btnRefresh_Click(sender, e);
                }
                else
                {
                    lblInfo.Text = "提示信息：保存失败";
                }

            }
            else
            {

                if (M_WetState == 1)
                {
                    // Both branches label the smaller weight as tare and the larger as gross; the
                    // net figure comes from txtNetWeight.
                    if (mode_Standard.FirstWeight > mode_Standard.SecondWeight)
                    {
                        lblInfo.Text = "车号 【" + txtCarNo.Text.Trim() + "】本次称重信息:\n车辆皮重为：" + mode_Standard.SecondWeight.ToString("0.00") + "吨\n车辆毛重为：" + mode_Standard.FirstWeight.ToString("0.00") + "吨\n结算重量为：" + mode_Standard.Net.ToString("0.00") + "吨。";
                    }
                    else
                    {
                        lblInfo.Text = "车号 【" + txtCarNo.Text.Trim() + "】本次称重信息:\n车辆皮重为：" + mode_Standard.FirstWeight.ToString("0.00") + "吨\n车辆毛重为：" + mode_Standard.SecondWeight.ToString("0.00") + "吨\n结算重量为：" + mode_Standard.Net.ToString("0.00") + "吨。";
                    }

                    // This confirmation comes after the tare and contract checks; answering No
                    // leaves the form filled so the operator can correct it.
                    if (DialogResult.No == MessageBox.Show(lblInfo.Text + "\n是否允许继续过磅，允许就点击【是】，否则点击【否】", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    {
                        return;
                    }
                    // Str1 carries over the card number stored with the first weighing.
                    mode_Standard.Str1 = standard1.Str1;
                    if (bll_Standard.Update(mode_Standard))
                    {
                        // The contract balance is drawn only once the weighing is saved.
                        if (mCon != null) bll_Contract.UpdateRemain(cmbContractCode.Text.Trim(), decimal.Parse(txtRemainNumber.Text.Trim()) + decimal.Parse(txtFactWeight.Text.Trim()), decimal.Parse(txtRemainMoney.Text.Trim()) + decimal.Parse(txtSumPrice.Text.Trim()));
                        if (strUseIC == "1")
                        {
                            // The card is looked for only after the record is saved, so a missing
                            // or different card does not undo the update.
                            IC.InitIC();
                            //验证IC卡是否存在
                            if (IC.SeekCard() == "0")
                            {
                                // The record is already saved: the form is cleared, so a second save
                                // does not weigh it again.
                                btnRefresh_Click(sender, e);
                                lblInfo.Text = "请放入初始称重时发放的IC卡...";
                                IC.CloseIC();
                                return;
                            }
                            else
                            {
                                if (M_IC_Number == IC.SeekCard())
                                {
                                    // The matched card still holds the open-record flag "2" written
                                    // at the first weighing; it is cleared now that the record is done.
                                    if (IC.ReadDataFromIC().Substring(0, 1) == "2")
                                    {
                                        IC.ClearIC();
                                    }
                                }
                            }
                            IC.CloseIC();
                        }

                        lblInfo.Text = "提示信息：保存成功";
                        // stanPrint keeps the finished record for btnPrint_Click and F4; the
                        // refresh that follows does not clear it.
                        stanPrint = mode_Standard;
                        voice.VoiceEnrollment("过磅信息保存成功！");
                        btnRefresh_Click(sender, e);
                    }
                    else
                    {
                        lblInfo.Text = "提示信息：保存失败";
                    }

                }

            }
            // Runs after both branches unless an early return left the method. On success the
            // refresh above has already reset the form, so this is a second reset.
            InitWetState();

        }
        /// <summary>
        /// 打印
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // There is nothing to print until a second weighing is saved. After one print
            // stanPrint is dropped, so a second press does nothing.
            if (stanPrint == null) return;
            frmPoundPrint frm = new frmPoundPrint(stanPrint);
            frm.ShowDialog();
            stanPrint = null;

        }
        /// <summary>
        /// 刷新过磅记录表信息
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Column 1 of this table is read as the plate number by
            // dgvWeightRecord_CellDoubleClick.
            dgvWeightRecord.DataSource = bll_Standard.GetOneWet().Tables[0];
            InitWetState();
        }
        #endregion

        #region//过磅数据变化处理

        /// <summary>
        /// Any change to the current or first weight passes both, with txtNetWeight and mode "0",
        /// to the helper. The resulting net change flows on to txtFactWeight through
        /// txtNetWeight_TextChanged.
        /// </summary>
        private void txtCurrWet_TextChanged(object sender, EventArgs e)
        {
            ExchangeTextBoxValue.ExchangeTxtValue_J(txtCurrWet, txtFirWet, txtNetWeight, "0");
        }

        private void txtFirWet_TextChanged(object sender, EventArgs e)
        {
            ExchangeTextBoxValue.ExchangeTxtValue_J(txtCurrWet, txtFirWet, txtNetWeight, "0");
        }

        /// <summary>
        /// Each deduction box falls back to "0" when its text is not a number; that assignment
        /// raises this handler again, and the second run then parses cleanly. The three deductions
        /// are then passed with txtDecSum to the summing helper.
        /// </summary>
        private void txtDecWater_TextChanged(object sender, EventArgs e)
        {
            try
            {
                decimal decDecwater = decimal.Parse(txtDecWater.Text.Trim());
            }
            catch
            {
                txtDecWater.Text = "0";
            }
            ExchangeTextBoxValue.ExchangeTxtValue_Sum(txtDecWater, txtDecBag, txtDecOther, txtDecSum);

        }

        private void txtDecBag_TextChanged(object sender, EventArgs e)
        {
            try
            {
                decimal decDecBag = decimal.Parse(txtDecBag.Text.Trim());
            }
            catch
            {
                txtDecBag.Text = "0";
            }
            ExchangeTextBoxValue.ExchangeTxtValue_Sum(txtDecWater, txtDecBag, txtDecOther, txtDecSum);
        }

        private void txtDecOther_TextChanged(object sender, EventArgs e)
        {
            try
            {
                decimal decDecOther = decimal.Parse(txtDecOther.Text.Trim());
            }
            catch
            {
                txtDecOther.Text = "0";
            }
            ExchangeTextBoxValue.ExchangeTxtValue_Sum(txtDecWater, txtDecBag, txtDecOther, txtDecSum);

        }

        /// <summary>
        /// Guards against deductions larger than the net weight. For example, net 20 and deductions
        /// of 25 give -5, so net is recalculated and all three deductions go back to 0. Otherwise
        /// net is recalculated, and txtFactWeight is set from net and the deduction total with mode
        /// "1".
        /// </summary>
        private void txtDecSum_TextChanged(object sender, EventArgs e)
        {
            try
            {
                decimal decDecSum = decimal.Parse(txtDecSum.Text.Trim());
                decimal decNet = decimal.Parse(txtNetWeight.Text.Trim());
                if (decNet - decDecSum < 0)
                {
                    ExchangeTextBoxValue.ExchangeTxtValue_J(txtCurrWet, txtFirWet, txtNetWeight, "0");
                    txtDecOther.Text = "0";
                    txtDecBag.Text = "0";
                    txtDecWater.Text = "0";
                    return;
                }


            }
            catch
            {
                // A deduction total that is not a number is replaced by "0", which raises this
                // handler again.
                txtDecSum.Text = "0";
            }
            ExchangeTextBoxValue.ExchangeTxtValue_J(txtCurrWet, txtFirWet, txtNetWeight, "0");
            ExchangeTextBoxValue.ExchangeTxtValue_J(txtNetWeight, txtDecSum, txtFactWeight, "1");
        }

        private void txtFactWeight_TextChanged(object sender, EventArgs e)
        {
            // Fact weight and unit price feed the amount box, so a change to either recalculates
            // txtSumPrice through the same helper.
            ExchangeTextBoxValue.ExchangeTxtValue_C(txtFactWeight, txtPrice, txtSumPrice);


        }

        private void txtPrice_TextChanged(object sender, EventArgs e)
        {
            ExchangeTextBoxValue.ExchangeTxtValue_C(txtFactWeight, txtPrice, txtSumPrice);
        }



        private void txtSumPrice_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtNetWeight_TextChanged(object sender, EventArgs e)
        {
            // Copies net into fact weight, so fact equals net until txtDecSum_TextChanged applies
            // the deductions.
            txtFactWeight.Text = txtNetWeight.Text.Trim();
        }
        #endregion

        #region//调用子窗体
        /// <summary>
        /// 车号
        /// </summary>
        private void btnCarNo_Click(object sender, EventArgs e)
        {
            // The plate picked in frmCarNo goes into txtCarNo, which raises txtCarNo_TextChanged
            // and looks up an open record for that plate.
            frmCarNo frm = new frmCarNo("");
            frm.ShowDialog();

            txtCarNo.Text = frm.returnCarNumber;



        }
        /// <summary>
        /// 货名
        /// </summary>
        private void btnGoodsName_Click(object sender, EventArgs e)
        {
            // The goods name, order and price come from the dialog; an empty price is stored as
            // "0" so that the amount chain and btnSave_Click get a number to parse.
            frmGoodManager frm = new frmGoodManager();
            frm.ShowDialog();

            txtGoodName.Text = frm.strGoodName;
            strGoodOrder = frm.strGoodOrder;
            if (string.IsNullOrEmpty(frm.strGoodPrice))
            {
                txtPrice.Text = "0";
            }
            else
            {
                txtPrice.Text = frm.strGoodPrice;
            }
        }
        /// <summary>
        /// 供应商
        /// </summary>
        private void btnSupplyUnit_Click(object sender, EventArgs e)
        {
            // frmGuest is opened with "1" here and with "2" in btnReceiveUnit_Click, and the
            // selected name fills the matching box.
            frmGuest frm = new frmGuest("1");
            frm.Text = "供货单位信息";

            frm.ShowDialog();
            txtSupplyUnit.Text = frm.strGName;
        }
        /// <summary>
        /// 收货单位
        /// </summary>
        private void btnReceiveUnit_Click(object sender, EventArgs e)
        {
            frmGuest frm = new frmGuest("2");
            frm.Text = "收货单位信息";
            frm.ShowDialog();
            txtReceiveUnit.Text = frm.strGName;
        }
        /// <summary>
        /// 运输队
        /// </summary>
        private void btnTransport_Click(object sender, EventArgs e)
        {

        }
        #endregion
        #region//按键处理

        /// <summary>
        /// F3, F4 and F5 act as the save, print and cancel-weighing buttons for key-down messages
        /// anywhere in the form. The message is still passed to the base method afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            const int WM_KEYDOWN = 0x100;
            const int WM_SYSKEYDOWN = 0x104;

            // Both key-down message kinds are accepted, and key-up messages are ignored.
            if ((msg.Msg == WM_KEYDOWN) || (msg.Msg == WM_SYSKEYDOWN))
            {
                switch (keyData)
                {
                    case Keys.F3:
                        try
                        {
                            try
                            {
                                // An exception from save, such as a bad number in a box, is
                                // reported as a failed save.
                                btnSave_Click(null, null);
                            }
                            catch { lblInfo.Text = "提示信息：保存失败"; }
                        }
                        finally
                        {
                        }

                        break;
                    case Keys.F4:
                        btnPrint_Click(null, null);
                        break;
                    case Keys.F5:
                        btnRefresh_Click(null, null);
                        break;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region//获取重量
        /// <summary>
        /// Takes the steady indicator reading as the current weight after checking the reading and
        /// the form. On a second weighing it also works out this tare and loads the vehicle's
        /// standard tare for btnSave_Click.
        /// </summary>
        private void btnGetWet_Click(object sender, EventArgs e)
        {
            decimal decfirwet;
            decimal decCurrWet;
            decimal decTare;
            Bll.CarAccount bll_account;
            ValdaDex.Model.CarAccount mode_account;

            #region//数据判断
            // The green marker is only shown after SteadyNumber identical readings, so a weight
            // can only be taken once the reading has settled.
            if (pbGreen.Visible == false)//判断是否稳定
            {
                lblInfo.Text = "提示信息：【表头数据不稳定，不能采集数据】";
                return;
            }

            try
            {
                // txtWeight holds "000000" when no reading is available, which parses to 0 and is
                // refused here; a text that is not a number returns without a message.
                decfirwet = decimal.Parse(txtWeight.Text);
                if (decfirwet == 0)
                {
                    lblInfo.Text = "提示信息：【表头数据为0，不能采集】";
                    return;
                }
            }
            catch
            {

                return;
            }

            // Taking a new weight clears the deductions, and each assignment runs the deduction
            // chain, so net and fact are recalculated.
            txtDecBag.Text = "0";
            txtDecWater.Text = "0";
            txtDecOther.Text = "0";

            // The two units may only be equal when both are empty.
            if (txtReceiveUnit.Text == txtSupplyUnit.Text)
            {
                if ((txtSupplyUnit.Text != "") && (txtReceiveUnit.Text != ""))
                {
                    lblInfo.Text = "提示信息：发货单位与收货单位不能一致！";
                    return;
                }

            }
            if (txtCarNo.Text.Trim() == "")
            {
                lblInfo.Text = "提示信息：请输入【车牌号】";
                txtCarNo.Focus();
                return;
            }
            #endregion

            // Copying the reading starts the chain: txtCurrWet_TextChanged recalculates net, then
            // fact and amount follow.
            txtCurrWet.Text = txtWeight.Text.Trim();

            if (M_WetState == 1)
            {
                // Locks the plate picker, so the plate cannot be changed once the second weight is
                // taken.
                btnCarNo.Enabled = false;
                decCurrWet = decimal.Parse(txtCurrWet.Text.Trim());
                decfirwet = decimal.Parse(txtFirWet.Text.Trim());
                // Tare is the lighter of the two weighings, the same rule as GetTare: a first
                // weight of 30.2 and a current 12.5 give -17.7, so the tare is 12.5.
                decTare = decCurrWet - decfirwet;
                if (decTare > 0)
                {
                    decTare = decfirwet;
                }
                else
                {
                    if (decTare < 0)
                    {
                        decTare = decCurrWet;
                    }
                    else
                    {
                        decTare = decCurrWet;
                    }
                }
                bll_account = new Bll.CarAccount();
                // A vehicle account sets decCarTare for the tare check in btnSave_Click; without
                // one the value is 0 and the check is skipped.
                mode_account = bll_account.GetCar(txtCarNo.Text.Trim());
                if (mode_account != null)
                {
                    lblInfo.Text = "车辆 【" + txtCarNo.Text.Trim() + "】的标准皮重为：" + mode_account.CarTare.ToString() + "本次皮重为：" + decTare.ToString();
                    decCarTare = mode_account.CarTare;
                }
                else
                {
                    decCarTare = 0;
                }

                mode_account = null;
                lblInfo.Text = "提示信息：二次过磅采集成功";
                voice.VoiceEnrollment("二次称重信息采集成功");
                
            }
            else
            {
                lblInfo.Text = "提示信息：一次过磅采集成功";
                voice.VoiceEnrollment("一次称重信息采集成功");
            }


        }

        /// <summary>
        /// Returns the smaller of the two weights, and decCurrent when they are equal. Example:
        /// current 12.5 and first 30.2 give -17.7, so 12.5; current 30.2 and first 12.5 give 17.7,
        /// so again 12.5.
        /// </summary>
        private decimal GetTare(decimal decCurrent, decimal decFir)
        {
            decimal decTare = decCurrent - decFir;
            if (decTare > 0)
            {
                decTare = decFir;
            }
            else
            {
                if (decTare < 0)
                {
                    decTare = decCurrent;
                }
                else
                {
                    decTare = decCurrent;
                }
            }
            return decTare;

        }
        #endregion
        #region//记录操作信息
        /// <summary>
        /// 保存操作日志
        /// </summary>
        /// <param name="strDetial">操作动作</param>
        private void SaveLog(string strDetial)
        {
            // Writes an operation log entry with the operator, the workstation from the settings
            // or a fixed placeholder when it is empty, the text and the current time. Any
            // exception from Add is swallowed.
            ValdaDex.Bll.OperationLog mybll_OperationLog = new ValdaDex.Bll.OperationLog();
            ValdaDex.Model.OperationLog mymode_OperationLog = new Model.OperationLog();
            mymode_OperationLog.OperationLogID = mybll_OperationLog.AutoCreateSn();
            mymode_OperationLog.OperatorName = frmLogin.M_str_name;
            if (ini.ReadString("SysParam", "WorkStation") == "")
            {
                mymode_OperationLog.WeightRoomName = "没有设置登陆磅房";
            }
            else
            {
                mymode_OperationLog.WeightRoomName = ini.ReadString("SysParam", "WorkStation");
            }
            mymode_OperationLog.DetailsOperate = strDetial;
            mymode_OperationLog.OperationTime = DateTime.Now;
            mymode_OperationLog.OperationLogStatus = 1;
            mymode_OperationLog.ReservedField1 = "";
            mymode_OperationLog.ReservedField2 = "";
            mymode_OperationLog.ReservedField3 = "";
            try
            {
                // A positive return counts as success and replaces the lblInfo message that was
                // just logged.
                if (mybll_OperationLog.Add(mymode_OperationLog) > 0)
                {
                    lblInfo.Text = "操作日志记录成功";
                }
            }
            catch
            {

            }



        }
        #endregion

        #region//读表头数据
        /// <summary>
        /// 启动读表头
        /// </summary>
        #region//调用串口
        private void StartReadData()
        {
            try
            {
                // If creating the reader throws, the timer stays off and getMSComm stays null, so
                // txtWeight keeps showing 000000, which btnGetWet_Click refuses.
                getMSComm = new SerialComm.SerialComm();

                // Polling starts here. The reader above has already opened the serial port.
                tmrReadData.Enabled = true;
            }
            catch
            {
                lblInfo.Text = "打开串口失败，请查看线路！";
            }
        }
        /// <summary>
        /// 停止读表头
        /// </summary>
        private void StopReadData()
        {
            // Stops polling and resets the display to 000000, then closes the port; any error
            // while closing, including a null reader in shared-memory mode, is caught and ignored.
            tmrReadData.Enabled = false;
            txtWeight.Text = "000000";
            try
            {
                if (getMSComm == null)
                {

                }
                else
                {
                    if (getMSComm.GetCommPortState() == true)
                    {
                        getMSComm.CloseCommPort();
                    }
                }

                getMSComm.CloseCommPort();
            }
            catch
            {

            }

        }
        /// <summary>
        /// Runs on each poll: checks the alarm flag, then reads the indicator, shows the value and
        /// updates the steady marker.
        /// </summary>
        private void tmrReadData_Tick(object sender, EventArgs e)
        {
            AlarmInfo();
            #region//判断重量是否稳定
            // An empty reading shows 000000 but leaves the steady count as it was.
            if (getMSComm.GetMSCommData() == "")
            {
                txtWeight.Text = "000000";
                weightData = txtWeight.Text;

            }
            else
            {
                try
                {
                    // The value shown is the one parsed and judged below.
                    decimal decWeight = decimal.Parse(getMSComm.GetMSCommData());
                    txtWeight.Text = decWeight.ToString();
                    weightData = txtWeight.Text;
                    //判断当前重量与上一次的重量比较
                    if (PreviousValue == decWeight)
                    {
                        // Example: with SteadyNumber at 5, a new value sets the count to 1, and
                        // four more identical readings bring it to 5; that fifth identical reading
                        // in a row turns the marker green.
                        Current_SteadyNumber++;
                        //判断当前稳定是否达到设定值
                        if (Current_SteadyNumber >= SteadyNumber)
                        {
                            // Clamped so that the count stays at SteadyNumber while the reading
                            // holds.
                            Current_SteadyNumber = SteadyNumber;
                            pbGreen.Visible = true;
                            pbRed.Visible = false;
                        }
                        else
                        {
                            pbGreen.Visible = false;
                            pbRed.Visible = true;
                        }

                    }
                    else
                    {
                        // A changed reading becomes the new reference, and the run starts again at
                        // 1, with red shown.
                        PreviousValue = decWeight;
                        pbGreen.Visible = false;
                        pbRed.Visible = true;
                        Current_SteadyNumber = 1;

                    }



                }
                catch
                {
                    // A reading that does not parse shows 000000 and leaves the steady count and
                    // the marker unchanged.
                    txtWeight.Text = "000000";
                    weightData = txtWeight.Text;
                }

            }

            #endregion
        }

        #endregion
        #region//程序结束时处理

        private void frmWeighting_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the serial reader and the VC4000 preview before the form goes, then aborts the
            // preview thread if one is running.
            StopReadData();
            vc4000.StopTwoPreviewVideo();
            if (thdPreviewVideo != null)
            {
                if (thdPreviewVideo.IsAlive)
                {
                    thdPreviewVideo.Abort();
                }
            }
        }
        #endregion
        private void chkIsContract_CheckedChanged(object sender, EventArgs e)
        {
            // Checking loads the contract codes into the list and enables it. Unchecking clears
            // the contract figures and, through ClearContract, the goods, units and price a
            // contract may have filled in.
            if (chkIsContract.Checked)
            {
                cmbContractCode.Enabled = true;
                cmbContractCode.Items.Clear();
                // GetContractCode is called for each loop test and for each item, so every call
                // must return the same list.
                for (int i = 0; i < bll_Contract.GetContractCode().Count; i++)
                {
                    cmbContractCode.Items.Add(bll_Contract.GetContractCode()[i]);
                }

            }
            else
            {
                cmbContractCode.Enabled = false;
                cmbContractCode.BackColor = Color.White;
                cmbContractCode.Text = "";
                txtOriginNumber.Text = "0";
                txtRemainNumber.Text = "0";
                txtPreMoney.Text = "0";
                txtRemainMoney.Text = "0";
                cmbContractCode.Items.Clear();
                ClearContract();
            }
        }

        private void cmbContractCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ValdaDex.Model.Contract mymode_Contract;
            ValdaDex.Model.Guest mymode_Guest;
            ValdaDex.Model.Goods mymode_Goods;
            if (cmbContractCode.Text.Trim() != "")
            {
                // A known contract fills quantities, price and money, then the goods and the two
                // units from its guest; an unknown code leaves the form as it is.
                mymode_Contract = bll_Contract.GetModel(cmbContractCode.Text.Trim());
                if (mymode_Contract != null)
                {
                    txtOriginNumber.Text = mymode_Contract.decPreNum.ToString();
                    txtRemainNumber.Text = mymode_Contract.decRemain.ToString();
                    // The contract price replaces any goods price, and the amount is recalculated
                    // through txtPrice_TextChanged.
                    txtPrice.Text = mymode_Contract.decPrice.ToString();
                    txtPreMoney.Text = mymode_Contract.decPreMoney.ToString();
                    txtRemainMoney.Text = mymode_Contract.decRemainMoney.ToString();
                    mymode_Guest = bll_Guest.GetModel(mymode_Contract.strGuestCode);
                    // For 采购合同 the guest is the supplier and the receiver is the fixed name in the
                    // code; any other type reverses the two. A missing guest leaves both boxes
                    // untouched.
                    if (mymode_Contract.strType == "采购合同")
                    {
                        if (mymode_Guest != null)
                        {
                            txtSupplyUnit.Text = mymode_Guest.strGuestName;
                            txtReceiveUnit.Text = "示例单位";
                        }
                    }
                    else
                    {
                        if (mymode_Guest != null)
                        {
                            txtSupplyUnit.Text = "示例单位";
                            txtReceiveUnit.Text = mymode_Guest.strGuestName;
                        }
                    }
                    mymode_Goods = bll_Good.GetModel(mymode_Contract.GoodId);
                    if (mymode_Goods != null)
                    {
                        txtGoodName.Text = mymode_Goods.GoodName;
                    }

                }
            }


        }

        private void ClearContract()
        {
            // Clears only what a contract fills in; the quantity and money boxes are reset by the
            // caller.
            txtGoodName.Text = "";
            txtSupplyUnit.Text = "";
            txtReceiveUnit.Text = "";
            txtPrice.Text = "0";
        }
        #endregion
        #region//内存共享

        /// <summary>
        /// 初始化内存共享
        /// </summary>
        private void InitMemory()
        {
            // Clears the shared memory, then starts the timer that reads it every 200 ms.
            zmsharememory.ClearMemory();
            tmrShareMemory.Enabled = true;
        }
        /// <summary>
        /// 共享内存定时器事件处理
        /// </summary>
        private void tmrShareMemory_Tick(object sender, EventArgs e)
        {
            AlarmInfo();
            zmsharememory.ReadFromMemory();
            // The display shows the value's own ToString, while the steady check compares the
            // value cast to decimal.
            txtWeight.Text = zmsharememory.WeightData.ToString();
            //与串口方式相同：连续 SteadyNumber 次读数相同才算稳定
            decimal decWet = (decimal)zmsharememory.WeightData;
            // Example: readings of 8.1 five times give counts 1 to 5 and turn green on the fifth,
            // and an 8.2 after that resets the count to 1. Math.Min keeps the count at
            // SteadyNumber.
            Current_SteadyNumber = PreviousValue == decWet ? Math.Min(Current_SteadyNumber + 1, SteadyNumber) : 1;
            PreviousValue = decWet;
            pbGreen.Visible = Current_SteadyNumber >= SteadyNumber;
            pbRed.Visible = !pbGreen.Visible;
        }
        #endregion

        /// <summary>
        /// 查询及显示物料信息
        /// </summary>
        private void txtCarNo_TextChanged(object sender, EventArgs e)
        {

            #region//如果发现车不存在就清除界面
            // lblCarNoHead on the video panel follows the plate on every change, before any other
            // check.
            lblCarNoHead.Text = txtCarNo.Text.Trim();
            if (txtCarNo.Text.Trim() == "")
            {
                InitWetState();
            }

            // With cards in use, open records come only from btnIC_Click, so typing or picking a
            // plate does not look one up.
            if (strUseIC == "1")
            {
                return;//如果使用IC卡就返回
            }

            string strCarNo = txtCarNo.Text.Trim();
            if (strCarNo == "")
            {
                return;
            }
            // An open record for the plate turns this into a second weighing: its details fill the
            // form and the plate is locked. No record means a first weighing.
            standard1 = bll_Standard.GetStandardFromCarNo(strCarNo);
            if (standard1 != null)
            {
                btnCarNo.Enabled = false;
                txtSerialNumber.Text = standard1.SerialNumber;
                txtCarNo.ReadOnly = true;
                txtGoodName.Text = standard1.GoodName;
                txtSupplyUnit.Text = standard1.SupplyUnit;
                txtReceiveUnit.Text = standard1.ReceiveUnit;
                txtTransport.Text = standard1.Transport;
                txtDriver.Text = standard1.Driver;
                txtMemo.Text = standard1.Memo;
                txtFirWet.Text = standard1.FirstWeight.ToString();
                txtPrice.Text = standard1.Price.ToString();
                cmbTruckType.Text = standard1.strTruckType;
                M_WetState = 1;
                // Restoring the contract checks the box, which reloads the codes, and then puts
                // the stored code into the list.
                if (standard1.strContractCode != "")
                {
                    chkIsContract.Checked = true;
                    cmbContractCode.Text = standard1.strContractCode;
                }
                #region//加载过磅的图片
                // Shows the first-weighing snapshots saved under the serial with suffixes 1 and 2,
                // or the NoPic placeholder when a file is missing.
                if (File.Exists(strPicPath + txtSerialNumber.Text.Trim() + "1.JPEG"))
                {
                    picHead.Load(strPicPath + txtSerialNumber.Text.Trim() + "1.JPEG");
                }
                else
                {
                    picHead.Load(Path.Combine(Application.StartupPath, "Pictures", "NoPic.JPEG"));
                }
                if (File.Exists(strPicPath + txtSerialNumber.Text.Trim() + "2.JPEG"))
                {
                    picBack.Load(strPicPath + txtSerialNumber.Text.Trim() + "2.JPEG");
                }
                else
                {
                    picBack.Load(Path.Combine(Application.StartupPath, "Pictures", "NoPic.JPEG"));
                }
                #endregion
            }
            else
            {
                M_WetState = 0;
            }
            #endregion
        }

        private void txtWeight_TextChanged(object sender, EventArgs e)
        {
            // lblWetHead mirrors every reading, and btnSave_Click stamps its text on the snapshot.
            lblWetHead.Text = txtWeight.Text.Trim();
        }

        private void frmWeighting_Move(object sender, EventArgs e)
        {
            #region//视频模式
            // Each move builds a new VC4000 and places the preview on the panels again; failures
            // are ignored.
            if (strIsUseVideo == "1")
            {
                try
                {
                    vc4000 = new VC4000(intHeadChannel, intBackChannel, strPicPath);
                    vc4000.WinForm_Move(pnlVideo.Handle, pnlHead, pnlBack);
                }
                catch
                {

                }
            }
            #endregion
            #region//海康视频模式
            else
            {
                if (strIsUseHC == "1")
                {
                    try
                    {
                    }
                    catch
                    {

                    }
                }
            }
            #endregion



        }

        private void frmWeighting_Resize(object sender, EventArgs e)
        {
            #region//视频模
            try
            {
                // Same preview placement as on move, for each resize this handler receives.
                vc4000 = new VC4000(intHeadChannel, intBackChannel, strPicPath);
                vc4000.WinForm_Move(pnlVideo.Handle, pnlHead, pnlBack);
            }
            catch
            {

            }

            #endregion
        }

        private void frmWeighting_ClientSizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Same preview placement whenever the client area changes size.
                vc4000 = new VC4000(intHeadChannel, intBackChannel, strPicPath);
                vc4000.WinForm_Move(pnlVideo.Handle, pnlHead, pnlBack);
            }
            catch
            {

            }
        }

        private void frmWeighting_AutoSizeChanged(object sender, EventArgs e)
        {
            // InitializeComponent also wires the Resize event to this handler, so the preview is
            // placed again on each resize.
            try
            {
                vc4000 = new VC4000(intHeadChannel, intBackChannel, strPicPath);
                vc4000.WinForm_Move(pnlVideo.Handle, pnlHead, pnlBack);
            }
            catch
            {

            }
        }

        /// <summary>
        /// 刷IC卡
        /// </summary>
        private void btnIC_Click(object sender, EventArgs e)
        {
            // Reads the card on the reader and shows its number; when the card holds an open
            // record, it loads that record for a second weighing.
            if (strUseIC == "0")
            {
                return;
            }
            IC.InitIC();


            // SeekCard returns "0" when no card is found, and the reader is closed on that path
            // too.
            if (IC.SeekCard() == "0")
            {
                txtICNo.Text = "0";
                lblInfo.Text = "请放入IC卡，然后在刷卡。";
                IC.CloseIC();
                return;
            }

            txtICNo.Text = IC.SeekCard();
            strICReadData = IC.ReadDataFromIC();
            M_IC_Number = IC.SeekCard();
            IC.CloseIC();

            // Card data starting with "2" was written by a first-weighing save. Characters 1 to 11
            // are taken as the serial number and looked up together with the card number.
            if (strICReadData.Substring(0, 1) == "2")//说明可能是以前过磅未完了的数据
            {
                standard1 = bll_Standard.GetModelFromIC(strICReadData.Substring(1, 11), M_IC_Number);
                if (standard1 != null)
                {
                    txtSerialNumber.Text = standard1.SerialNumber;
                    // Setting the plate raises txtCarNo_TextChanged, which with strUseIC "1" only
                    // updates the video label before returning.
                    txtCarNo.Text = standard1.CarNo;
                    txtGoodName.Text = standard1.GoodName;
                    txtSupplyUnit.Text = standard1.SupplyUnit;
                    txtReceiveUnit.Text = standard1.ReceiveUnit;
                    txtTransport.Text = standard1.Transport;
                    txtDriver.Text = standard1.Driver;
                    txtMemo.Text = standard1.Memo;
                    txtFirWet.Text = standard1.FirstWeight.ToString();
                    txtPrice.Text = standard1.Price.ToString();
                    cmbTruckType.Text = standard1.strTruckType;
                    M_WetState = 1;
                    if (standard1.strContractCode != "")
                    {
                        chkIsContract.Checked = true;
                        cmbContractCode.Text = standard1.strContractCode;
                    }
                    #region//加载过磅的图片
                    if (File.Exists(strPicPath + txtSerialNumber.Text.Trim() + "1.JPEG"))
                    {
                        picHead.Load(strPicPath + txtSerialNumber.Text.Trim() + "1.JPEG");
                    }
                    else
                    {
                        picHead.Load(Path.Combine(Application.StartupPath, "Pictures", "NoPic.JPEG"));
                    }
                    if (File.Exists(strPicPath + txtSerialNumber.Text.Trim() + "2.JPEG"))
                    {
                        picBack.Load(strPicPath + txtSerialNumber.Text.Trim() + "2.JPEG");
                    }
                    else
                    {
                        picBack.Load(Path.Combine(Application.StartupPath, "Pictures", "NoPic.JPEG"));
                    }
                    #endregion
                }
                else
                {
                    // A flag is on the card but no matching record was found, so this load is
                    // treated as a first weighing.
                    M_WetState = 0;
                }
            }
        }

        /// <summary>
        /// 调用过磅串口传输数据构造IC货要写入数据
        /// </summary>
        /// <param name="strSn"></param>
        /// <returns></returns>
        private string WriteInfoToIC(string strSn)
        {
            // Card layout: the flag "2", the serial, the eight-character weight from WriteWet, the
            // goods code, "01" and the operator id. btnIC_Click reads the serial back as
            // characters 1 to 11, so the layout only round-trips for 11-character serials.
            return "2" + strSn + WriteWet(txtCurrWet.Text.Trim()) + strGoodCode + "01" + frmLogin.M_str_id;
        }
        /// <summary>
        /// 字符替换0.00000
        /// </summary>
        /// <param name="strWet"></param>
        /// <returns></returns>
        private string WriteWet(string strWet)
        {
            string strResult;
            // Encodes a weight as one digit for the decimal point's position followed by seven
            // digits with the point removed. Example: "12.345" has the point at index 2 and digits
            // 12345, giving "2" + "0012345"; "30" has no point and gives "0" + "0000030".
            int intPoint = strWet.IndexOf(".");
            string strDigits = "";
            if (intPoint != -1)
            {
                strDigits = strWet.Remove(intPoint, 1);
            }
            else
            {
                if (intPoint == -1)
                {
                    strDigits = strWet;
                }
            }
            float fltDigits = float.Parse(strDigits);
            if (intPoint == -1)
            {
                strResult = "0"+ fltDigits.ToString("0000000");
            }
            else
            {
                strResult = intPoint.ToString() + fltDigits.ToString("0000000");
            }
            return strResult;
            
        }
        private string ReadWet(string IcData)
        {
            string strWet;
            // Reverses WriteWet, with the first digit giving the point's position. Example:
            // "20012345" gives 2, the rest parses to 12345, and inserting the point at 2 gives
            // "12.345"; a leading 0 parses the whole text, so "00000030" gives "30".
            int intPoint = int.Parse(IcData.Substring(0,1));
            if (intPoint == 0)
            {
                strWet = float.Parse(IcData).ToString();
            }
            else
            {
                strWet = float.Parse(IcData.Remove(0, 1)).ToString();
                strWet = strWet.Insert(intPoint, ".");
            }
            return strWet;

        }
        private void VedioResize()
        {
            // Sizes the four panes of each video panel to half the panel width less 1 and half the
            // height less 10, and places each right-hand pane 5 pixels after its left neighbour.
            // Example: pnlVideo at 305 by 457 gives panes of 151 by 218.
            pnlHead.Width = pnlVideo.Width / 2 - 1;
            pnlHead.Height = pnlVideo.Height / 2 - 10;
            pnlBack.Width = pnlVideo.Width / 2 - 1;
            pnlBack.Height = pnlVideo.Height / 2 - 10;
            pnlBack.Left = pnlHead.Right + 5;
            picHead.Width = pnlVideo.Width / 2 - 1;
            picHead.Height = pnlVideo.Height / 2 - 10;
            picBack.Width = pnlVideo.Width / 2 - 1;
            picBack.Height = pnlVideo.Height / 2 - 10;
            picBack.Left = picHead.Right + 5;

            picHead1.Width = pnlHC.Width / 2 - 1;
            picHead1.Height = pnlHC.Height / 2 - 10;
            picBack1.Width = pnlHC.Width / 2 - 1;
            picBack1.Height = pnlHC.Height / 2 - 10;
            picBack1.Left = picHead1.Right + 5;

            picTop.Width = pnlHC.Width / 2 - 1;
            picTop.Height = pnlHC.Height / 2 - 10;
            picHouse.Width = pnlHC.Width / 2 - 1;
            picHouse.Height = pnlHC.Height / 2 - 10;
            picHouse.Left = picTop.Right + 5;

        }
        /// <summary>
        /// 声明走漏型检测
        /// </summary>
        /// <returns></returns>

        private bool IsHaveWLAlarm()
        {
            // Returns true, after telling the operator, when the WarmInfoType setting is a
            // non-zero number; a missing or bad value counts as 0.
            int intAlarmn = 0;
            decimal decMaxUnload = 0;
            bool boalarm = false;
            try
            {
                intAlarmn = int.Parse(ini.ReadString("GjyParaSet", "WarmInfoType"));

            }
            catch
            {
                intAlarmn = 0;
            }
            try
            {
                decMaxUnload = decimal.Parse(ini.ReadString("GjyParaSet", "CheatValue"));
            }
            catch
            {

                decMaxUnload = 0;
            }

            if (intAlarmn != 0)
            {
                MessageBox.Show("发现遥控信号，请该车下磅，核查完毕后在上磅。", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                boalarm = true;
            }


            return boalarm;

        }
        /// <summary>
        /// 声明报警
        /// </summary>
        private void AlarmInfo()
        {
            // Polled on each reader tick. A non-zero IsHavePic setting triggers one capture of two
            // alarm snapshots, records their base name under picname and resets the flag to 0, so
            // the next tick does not capture again.
            int iAlarmn = 0;
            try
            {
                iAlarmn = int.Parse(ini.ReadString("GjyParaSet", "IsHavePic"));
                
            }
            catch
            {
                iAlarmn = 0;
            }
            if (iAlarmn != 0)
            {
                // The base name is the 12-digit yyMMddHHmmss time stamp, and the two snapshots add
                // 1 and 2 to it.
                string strPicname = DateTime.Now.ToString("yyMMddHHmmss");
                SaveAlarmPicture(strPicname + "1", strPicname +"2");
                ini.WriteString("GjyParaSet", "picname", strPicname);
                ini.WriteString("GjyParaSet", "IsHavePic", "0");
            }
        }
        /// <summary>
        /// Any failure while saving alarm snapshots is caught and ignored, so alarm handling does
        /// not stop the reader tick that calls it.
        /// </summary>
        private void SaveAlarmPicture(string strPicHead, string strPicBack)
        {
            try
            {
                // A local instance saves to the alarm folder, so the weighing snapshots keep
                // going to the picture folder.
                VC4000 vc4000 = new VC4000(intHeadChannel, intBackChannel, strAlarmPicPath);
                vc4000.SavePicture(intHeadChannel, "JPEG", strPicHead);
                vc4000.SavePicture(intBackChannel, "JPEG", strPicBack);
            }
            catch
            {

            }
        }

        private void frmWeighting_SizeChanged(object sender, EventArgs e)
        {
            // Sizes the panes first, then builds a new VC4000 so the preview follows the new pane
            // sizes.
            VedioResize();
            try
            {
                vc4000 = new VC4000(intHeadChannel, intBackChannel, strPicPath);
                vc4000.WinForm_Move(pnlVideo.Handle, pnlHead, pnlBack);
            }
            catch
            {

            }
        }

       
        private void frmWeighting_Shown(object sender, EventArgs e)
        {
            // Runs the same pane layout and preview placement once the form is first shown.
            VedioResize();
            try
            {
                vc4000 = new VC4000(intHeadChannel, intBackChannel, strPicPath);
                vc4000.WinForm_Move(pnlVideo.Handle, pnlHead, pnlBack);
            }
            catch
            {

            }
        }

        private void Drawing()
        {
            System.Drawing.Font drawFont = new System.Drawing.Font(this.Font.Name, 20);

            // Waits half a second before stamping; DrawingWord returns without change if the
            // snapshot file is not there. The shared fields are cleared afterwards.
            Thread.Sleep(500);
            DrawingWord(strPicName, strDrawTruckNo, strDrawWet, strPicPath);
            strPicName = "";
            strDrawTruckNo = "";
            strDrawWet = "";

        }
        /// <summary>
        /// 绘制车牌号和重量
        /// </summary>
        /// <param name="strPicName"></param>
        /// <param name="strTruckNo"></param>
        /// <param name="strWet"></param>
        public void DrawingWord(string strPicName,string strTruckNo,string strWet,string strSavePath)
        {
            // Stamps the plate at (5,5) and the weight at (5,190), in size-20 text of the form's
            // font, onto a saved JPEG and writes it back under the same name. A missing file
            // returns at once, and any exception is swallowed.
            if (!File.Exists(strSavePath + strPicName +".JPEG"))
            {
                return;
            }
            try
            {
                Image myImage = Image.FromFile(strSavePath + strPicName + ".JPEG");
                // The image is copied into a new Bitmap and the loaded Image disposed, because
                // Image.FromFile keeps the file locked and the copy is saved over that same path.
                Bitmap myImg = new Bitmap(myImage);
                myImage.Dispose();
                Graphics myGraphics = Graphics.FromImage(myImg);
                myGraphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
                SolidBrush brush = new SolidBrush(System.Drawing.Color.Black);
                PointF pointTruckNo = new PointF(5, 5);
                PointF pointWet = new PointF(5, 190);
                System.Drawing.Font drawFont = new System.Drawing.Font(this.Font.Name, 20);
                
                myGraphics.DrawString(strTruckNo, drawFont, brush, pointTruckNo);
                myGraphics.DrawString(strWet, drawFont, brush, pointWet);
                myImg.Save(strSavePath + strPicName + ".JPEG", System.Drawing.Imaging.ImageFormat.Jpeg);
                drawFont.Dispose();
                myGraphics.Dispose();
                brush.Dispose();
                myImg.Dispose();

            }
            catch
            {
            }
        }

        private void dgvWeightRecord_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 1 is taken as the plate, and putting it into txtCarNo runs the
                // open-record lookup. A double-click on the header row has index -1, and the
                // resulting exception is ignored.
                txtCarNo.Text = dgvWeightRecord.Rows[e.RowIndex].Cells[1].Value.ToString();
            }
            catch
            {

            }
        }

        private void dgvWeightRecord_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Numbers the rows from 1 in the row header, right-aligned and vertically centred
            // within the header width less 4 pixels.
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, dgvWeightRecord.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dgvWeightRecord.RowHeadersDefaultCellStyle.Font, rectangle, dgvWeightRecord.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }
    }
}
