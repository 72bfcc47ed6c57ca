/*
 * Tests frmWeighting end to end against the test database, plus the frmPoundPrint ticket. Weight
 * enters either through shared memory, with the timer tick called by hand, or through a socat
 * pseudo-terminal pair in internal mode. Buttons and timers are fired by invoking private
 * handlers, and Ui answers the dialogs they open. Tests then check saved Standard records,
 * contract balances, the operation log, IC card files and picture files. The constructor sets the
 * login statics, overwrites Systems.dll keys and points picture folders into a per-instance temp
 * directory; Dispose restores the file and deletes those folders.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using zhimeisoft.CZGL.Library;

namespace ValdaDex.Tests
{
    /// <summary>
    /// 称重：frmWeighting 一次、二次过磅（两种先后），皮重超限，合同余量，IC 卡，报警抓拍，内部方式读表；磅单 frmPoundPrint。
    /// 重量经共享内存（外部方式）或 socat 伪串口（内部方式）进入窗体。
    /// </summary>
    public class WeighingTests : DbTest
    {
        readonly string strIni = Path.Combine(Application.StartupPath, "Systems.dll");
        readonly byte[] bytIni;
        /// <summary>
        /// A new Guid per instance gives each test its own picture folder, since xUnit creates a
        /// fresh instance for every test.
        /// </summary>
        readonly string strDir = Path.Combine(Path.GetTempPath(), "vdxweigh-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Card files live here, in the output directory. Both the constructor and Dispose delete
        /// this folder.
        /// </summary>
        readonly string strCards = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ICCards");
        readonly OperateIni ini;
        readonly Bll.Standard bll = new Bll.Standard();
        /// <summary>
        /// Set by Open. Dispose closes it if it is not null.
        /// </summary>
        frmWeighting frm;

        public WeighingTests()
        {
            // These login statics supply the operator that records store, such as OpManFirst
            // "admin".
            frmLogin.M_str_id = "001";
            frmLogin.M_str_name = "admin";
            frmLogin.M_str_right = "管理员";
            // The file's bytes are saved before any key is written, so Dispose can restore them
            // exactly.
            bytIni = File.ReadAllBytes(strIni);
            ini = new OperateIni(strIni);
            //输出目录的 Systems.dll 可能来自别的程序，本测试用到的键都写上
            string[][] keys = { new[] { "SysParam", "WetMode", "外部" }, new[] { "SysParam", "IsUseIC", "0" }, new[] { "SysParam", "MinTare", "0.2" }, new[] { "GjyParaSet", "IsHavePic", "0" },
                new[] { "VideoSet", "IsUse", "0" }, new[] { "VideoSet", "HeadChannel", "0" }, new[] { "VideoSet", "BackChannel", "1" }, new[] { "HCSDK", "IsUse", "0" } };
            // Sets external weight mode, IC off, MinTare 0.2, and no alarm pictures, video or
            // HCSDK. Individual tests switch single keys afterwards.
            foreach (string[] k in keys) ini.WriteString(k[0], k[1], k[2]);
            ini.WriteString("VideoSet", "PicturePath", Path.Combine(strDir, "Pictures"));
            ini.WriteString("GjyParaSet", "AlarmPicPath", Path.Combine(strDir, "AlarmPic"));
            if (Directory.Exists(strCards)) Directory.Delete(strCards, true);
            // Gives cmbTruckType one entry, so that SelectedIndex 0 is 重型.
            new Bll.TruckType().Add(new Model.TruckType { strCode = "0001", strName = "重型", datRegTime = DateTime.Now, strUserName = "admin", strRemark = "" });
        }

        public override void Dispose()
        {
            // The form is closed before the INI is restored and the folders are deleted.
            // base.Dispose runs last.
            if (frm != null) frm.Close();
            File.WriteAllBytes(strIni, bytIni);
            if (Directory.Exists(strDir)) Directory.Delete(strDir, true);
            if (Directory.Exists(strCards)) Directory.Delete(strCards, true);
            base.Dispose();
        }

        T F<T>(string name)
        {
            // Unlike the other test files, this looks fields up on typeof(frmWeighting) rather
            // than on the runtime type, and it always reads from frm.
            return (T)typeof(frmWeighting).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
        }

        void Call(string method, EventArgs e = null)
        {
            // Passes a null sender. The event args default to EventArgs.Empty; the cell
            // double-click test passes its own args.
            typeof(frmWeighting).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, e ?? EventArgs.Empty });
        }

        void Open()
        {
            frm = new frmWeighting();
            frm.Show();
        }

        /// <summary>仪表重量经共享内存进表头，再点【读取重量】</summary>
        void Weigh(decimal decWet)
        {
            // Shared memory takes the weight as text, for example 10.5m becomes "10.5". The ticks
            // that follow read it back into the form.
            new ZmSharedMemory().MemorySendData(decWet.ToString());
            for (int i = 0; i < 5; i++) Call("tmrShareMemory_Tick");//连续 5 次读数相同才稳定
            Call("btnGetWet_Click");
        }

        /// <summary>点【保存】，对话框答 answer，返回对话框文字</summary>
        string[] Save(DialogResult answer = DialogResult.Yes)
        {
            // The answer goes to every dialog Save opens, for example both the tare warning and
            // the settlement prompt.
            Ui.AutoAnswer(answer, () => Call("btnSave_Click"));
            return Ui.Messages.ToArray();
        }

        /// <summary>输入车号、称重、保存一次过磅，返回未完的记录</summary>
        Model.Standard First(string strCarNo, decimal decWet)
        {
            F<TextBox>("txtCarNo").Text = strCarNo;
            Weigh(decWet);
            Assert.Empty(Save());
            // Fetches the open record for the plate straight from the database, bypassing the
            // form.
            return bll.GetStandardFromCarNo(strCarNo);
        }

        bool Pic(string strName)
        {
            // Weighing pictures are named with the serial, an index and .JPEG. The tests expect 1
            // and 2 at the first weighing and 3 and 4 at the second.
            return File.Exists(Path.Combine(strDir, "Pictures", strName + ".JPEG"));
        }

        [Fact]
        public void FirstWeighing_OpenRecordWithSnapshots_InGrid()
        {
            Open();
            F<TextBox>("txtGoodName").Text = "水泥";
            F<TextBox>("txtSupplyUnit").Text = "甲公司";
            F<TextBox>("txtReceiveUnit").Text = "乙公司";
            F<ComboBox>("cmbTruckType").SelectedIndex = 0;
            new ZmSharedMemory().MemorySendData("30");
            // A single tick at 30 is not steady, so reading the weight must be refused with the
            // info text. First then sends 30 again with five ticks.
            Call("tmrShareMemory_Tick");
            Call("btnGetWet_Click");
            Assert.Equal("提示信息：【表头数据不稳定，不能采集数据】", F<Label>("lblInfo").Text);
            Model.Standard rec = First("鲁A12345", 30m);
            // IsCancel "1" marks the record as open after a first weighing.
            Assert.Equal(new object[] { "1", 30m, "水泥", "甲公司", "乙公司", "重型", "admin" },
                new object[] { rec.IsCancel, rec.FirstWeight, rec.GoodName, rec.SupplyUnit, rec.ReceiveUnit, rec.strTruckType, rec.OpManFirst });
            Assert.True(Pic(rec.SerialNumber + "1") && Pic(rec.SerialNumber + "2"));
            DataGridViewRow row = Assert.Single(F<DataGridView>("dgvWeightRecord").Rows.Cast<DataGridViewRow>());
            Assert.Equal("鲁A12345", row.Cells[1].Value);
            // After the save the plate box is cleared.
            Assert.Equal("", F<TextBox>("txtCarNo").Text);
        }

        [Theory]
        [InlineData(30, 12, false, "入库")]
        [InlineData(12, 30, true, "出库")]
        public void SecondWeighing_NetAndAmount_WeightsKeepTheirTimes(int intFirst, int intSecond, bool blnTyped, string strType)
        {
            Open();
            F<TextBox>("txtPrice").Text = "10";
            Model.Standard open = First("鲁A12345", intFirst);
            open.FirstTime = "2024-01-01 08:00:00";//一次过磅在早些时候
            bll.Update(open);
            if (blnTyped) F<TextBox>("txtCarNo").Text = "鲁A12345";
            else Call("dgvWeightRecord_CellDoubleClick", new DataGridViewCellEventArgs(1, 0));
            Assert.Equal(intFirst, decimal.Parse(F<TextBox>("txtFirWet").Text));
            Weigh(intSecond);
            // Exactly one dialog opens, the settlement prompt, which gives 18.00 吨 = 30 − 12.
            Assert.Contains("结算重量为：18.00吨", Assert.Single(Save()));
            Model.Standard rec = bll.GetStandardFromSerialNumber(open.SerialNumber);
            // SumPrice 180 = net 18 × price 10.
            Assert.Equal(new object[] { "2", 18m, 18m, 10m, 180m, strType }, new object[] { rec.IsCancel, rec.Net, rec.Fact, rec.Price, rec.SumPrice, rec.WeightType });
            Assert.Equal(intFirst, rec.FirstTime == open.FirstTime ? rec.FirstWeight : rec.SecondWeight);
            Assert.Equal(intSecond, rec.FirstTime == open.FirstTime ? rec.SecondWeight : rec.FirstWeight);
            Assert.True(Pic(rec.SerialNumber + "3") && Pic(rec.SerialNumber + "4"));
            Assert.Empty(F<DataGridView>("dgvWeightRecord").Rows);
        }

        [Fact]
        public void TareOffPreset_AsksAndLogsCheat()
        {
            // The preset tare of 10 for this plate is what the second weighing is compared
            // against.
            new Bll.CarAccount().Add(new Model.CarAccount { CarAccountID = "0001", CarNo = "鲁A12345", CarTare = 10m, CarType = "重型", RegTime = DateTime.Now, OpMan = "admin" });
            Open();
            string strSn = First("鲁A12345", 30m).SerialNumber;
            F<TextBox>("txtCarNo").Text = "鲁A12345";
            Weigh(10.5m);
            // A tare of 10.5 against the preset 10 gives 0.5 in the message. Answering No must
            // leave the record open and write no log row.
            Assert.Contains("超出允许皮重0.5", Assert.Single(Save(DialogResult.No)));
            Assert.Equal("1", bll.GetStandardFromSerialNumber(strSn).IsCancel);
            Assert.Empty(new Bll.OperationLog().GetAllList().Tables[0].Rows);
            // Yes answers two dialogs, the tare warning and the settlement. The record completes,
            // and one log row quotes the preset tare.
            Assert.Equal(2, Save().Length);
            Assert.Equal("2", bll.GetStandardFromSerialNumber(strSn).IsCancel);
            Assert.Contains("标准皮重为：10", (string)Assert.Single(new Bll.OperationLog().GetAllList().Tables[0].Rows.Cast<System.Data.DataRow>())["详细操作"]);
        }

        [Fact]
        public void Contract_ShortOfQuantityRefused_ElseBalanceUpdated()
        {
            Bll.Contract bllContract = new Bll.Contract();
            // The contract starts with a remaining quantity of 15, a remaining money of 150 and a
            // price of 10.
            bllContract.Add(new Model.Contract { strCode = "CY-000000000001", strType = "采购合同", strName = "煤", strGuestCode = "", GoodId = "", decPrice = 10m, datSTime = DateTime.Today, datETime = DateTime.Today.AddDays(30), decPreNum = 20m, decRemain = 15m, decPreMoney = 500m, decRemainMoney = 150m, strContractState = "1", strUserName = "admin", datRegTime = DateTime.Now, strRemark = "" });
            Open();
            F<CheckBox>("chkIsContract").Checked = true;
            F<ComboBox>("cmbContractCode").SelectedIndex = 0;
            Model.Standard open = First("鲁A12345", 30m);
            Assert.Equal("CY-000000000001", open.strContractCode);
            F<TextBox>("txtCarNo").Text = "鲁A12345";
            Weigh(22m);//净重8，合同只剩5
            // Only the shortage message appears, with no settlement prompt. The record stays open
            // and the remaining quantity is still 15.
            Assert.Equal(new[] { "合同余量不足，请卸货" }, Save());
            Assert.Equal("1", bll.GetStandardFromSerialNumber(open.SerialNumber).IsCancel);
            Assert.Equal(15m, bllContract.GetModel("CY-000000000001").decRemain);
            // A net of 4 is within the remaining 15.
            Weigh(26m);//净重4
            Save(DialogResult.No);//结算确认答【否】：不保存，也不扣合同
            Assert.Equal(15m, bllContract.GetModel("CY-000000000001").decRemain);
            Save();
            Assert.Equal("2", bll.GetStandardFromSerialNumber(open.SerialNumber).IsCancel);
            Model.Contract con = bllContract.GetModel("CY-000000000001");
            // 15 + 4 = 19 and 150 + 4 × 10 = 190.
            Assert.Equal(new[] { 19m, 190m }, new[] { con.decRemain, con.decRemainMoney });
        }

        [Fact]
        public void ICCard_FirstWritesCard_SecondFindsRecord_CardCleared()
        {
            // With IC on, a card is a file in ICCards named by its ID. Content "0" stands for a
            // blank card.
            ini.WriteString("SysParam", "IsUseIC", "1");
            Directory.CreateDirectory(strCards);
            string strCard = Path.Combine(strCards, "A1B2C3D4");
            File.WriteAllText(strCard, "0");
            Open();
            // The first click reads the card, and the record then stores its ID in Str1.
            Call("btnIC_Click");
            Model.Standard open = First("鲁A12345", 30m);
            Assert.Equal("A1B2C3D4", open.Str1);
            // After the first weighing the card file begins with "2" followed by the serial.
            Assert.StartsWith("2" + open.SerialNumber, File.ReadAllText(strCard));
            // The second click loads the plate and first weight from the card.
            Call("btnIC_Click");
            Assert.Equal("鲁A12345", F<TextBox>("txtCarNo").Text);
            Assert.Equal(30m, decimal.Parse(F<TextBox>("txtFirWet").Text));
            Weigh(12m);
            Save();
            Assert.Equal("2", bll.GetStandardFromSerialNumber(open.SerialNumber).IsCancel);
            // After completion the card is reset to zeros only.
            Assert.Matches("^0+$", File.ReadAllText(strCard));
            //二次过磅时卡已不在读卡器上：记录已保存，界面清空，再保存不会重复过磅
            Call("btnIC_Click");
            open = First("鲁B54321", 28m);
            Call("btnIC_Click");
            Weigh(11m);
            // The card file is removed before saving, so the card is gone when the record is
            // saved.
            File.Delete(strCard);
            Save();
            Assert.Equal("2", bll.GetStandardFromSerialNumber(open.SerialNumber).IsCancel);
            Assert.Equal(new[] { "", "请放入初始称重时发放的IC卡..." }, new[] { F<TextBox>("txtSerialNumber").Text, F<Label>("lblInfo").Text });
        }

        [Fact]
        public void AlarmPictureRequest_SavedInAlarmFolder_WeighingPicturesStayPut()
        {
            // IsHavePic "1" acts as a request. One tick must save both alarm pictures, named after
            // picname, in AlarmPic and reset the flag to "0".
            ini.WriteString("GjyParaSet", "IsHavePic", "1");
            Open();
            Call("tmrShareMemory_Tick");
            string strName = ini.ReadString("GjyParaSet", "picname");
            Assert.Equal("0", ini.ReadString("GjyParaSet", "IsHavePic"));
            Assert.True(File.Exists(Path.Combine(strDir, "AlarmPic", strName + "1.JPEG")) && File.Exists(Path.Combine(strDir, "AlarmPic", strName + "2.JPEG")));
            // A weighing afterwards must still put its pictures in the Pictures folder.
            Assert.True(Pic(First("鲁A12345", 30m).SerialNumber + "1"));
        }

        [Fact]
        public void InternalMode_WeightReadOverSerial_TakenOnlyWhenSteady()
        {
            ini.WriteString("SysParam", "WetMode", "内部");
            // Old links are deleted so that the wait loop only sees the links this socat creates.
            foreach (string s in new[] { "/tmp/vdxscale0", "/tmp/vdxscale1" }) File.Delete(s);
            Process socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=/tmp/vdxscale0 pty,raw,echo=0,link=/tmp/vdxscale1") { UseShellExecute = false });
            try
            {
                for (int i = 0; i < 50 && !File.Exists("/tmp/vdxscale1"); i++) Thread.Sleep(100);
                Open();
                // The frame is STX, the body "+0002551", the XOR of the body's eight characters as
                // two uppercase hex digits, and ETX.
                byte[] bytFrame = Encoding.ASCII.GetBytes("\x02+0002551" + ("+0002551".Aggregate(0, (x, c) => x ^ c)).ToString("X2") + "\x03");
                using (FileStream fs = new FileStream("/tmp/vdxscale1", FileMode.Open, FileAccess.Write)) { fs.Write(bytFrame, 0, bytFrame.Length); }
                // The pause lets the bytes reach the form's end of the pair before the read tick.
                Thread.Sleep(300);
                F<TextBox>("txtCarNo").Text = "鲁A12345";
                // One tick shows 25.5 but is not yet steady, so the weight is refused. Four more
                // ticks make five equal readings, which lights the green label and lets the weight
                // be taken.
                Call("tmrReadData_Tick");
                Assert.Equal("25.5", F<TextBox>("txtWeight").Text);
                Call("btnGetWet_Click");
                Assert.Equal("提示信息：【表头数据不稳定，不能采集数据】", F<Label>("lblInfo").Text);
                for (int i = 0; i < 4; i++) Call("tmrReadData_Tick");
                Assert.True(F<Label>("pbGreen").Visible);
                Call("btnGetWet_Click");
                Assert.Equal("25.5", F<TextBox>("txtCurrWet").Text);
            }
            finally
            {
                // frm is closed and cleared here so that Dispose does not close it again. socat is
                // killed even if an assert failed.
                if (frm != null) frm.Close();
                frm = null;
                socat.Kill();
            }
        }

        [Fact]
        public void Ticket_RecordValuesUnderTheirCaptions()
        {
            Model.Standard rec = new Model.Standard { SerialNumber = "20240101001", CarNo = "鲁A12345", FirstWeight = 12m, SecondWeight = 30m, Net = 18m, Fact = 18m, Price = 10m, SumPrice = 180m, GoodName = "水泥", GoodOrder = "P.O42.5", SupplyUnit = "甲公司", ReceiveUnit = "乙公司", Driver = "张三", OpMan = "admin", NetTime = "2024-01-01 08:30:00" };
            using (frmPoundPrint p = new frmPoundPrint(rec))
            {
                p.Show();
                // Reads a private label's text on this ticket form by field name.
                Func<string, string> L = name => ((Label)typeof(frmPoundPrint).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(p)).Text;
                Assert.Equal(new[] { "20240101001", "鲁A12345", "2024-01-01 08:30:00", "甲公司", "乙公司", "水泥", "P.O42.5" },
                    new[] { L("lblSerialNumber"), L("lblTruckNum"), L("lblWetTime"), L("lblSupplyUnit"), L("lblReceiveUnit"), L("lblProductName"), L("label21") });
                // The values are parsed as decimals, so label formatting does not matter.
                // lblDeduct must show the price 10 and lblProductType the amount 180.
                Assert.Equal(new[] { 30m, 12m, 18m, 10m, 180m }, new[] { L("lblGross"), L("lblTare"), L("lblNet"), L("lblDeduct"), L("lblProductType") }.Select(decimal.Parse));
                // label19 holds the caption, and the driver and operator names fill the two labels
                // after it.
                Assert.Equal(new[] { "司机:", "张三", "admin" }, new[] { L("label19"), L("lblJianJinYuan"), L("lblJinBanRen") });
            }
        }
    }
}
