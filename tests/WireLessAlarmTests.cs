/*
 * Tests that drive the alarm server's forms by reaching their private controls through reflection,
 * against a client database file that is deleted before and after each test. Each test seeds rows
 * through BLL, opens a form, clicks its buttons through Ui.AutoAnswer with DialogResult.OK, and
 * compares the texts the list views show. One test also writes a weight through SharedMemory,
 * reads it back, clears it, and reads it again.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;
using WireLessAlarmService;
using Xunit;

namespace ValdaDex.Tests
{
    /// <summary>
    /// The alarm server (WireLessAlarm): its side-bar screens and their queries, on a fresh
    /// client database (catalog WireLessTest of tests/App.config) per test.
    /// </summary>
    public class WireLessAlarmTests : DbTest
    {
        /// <summary>
        /// Built from the application base directory, so the constructor and Dispose always delete
        /// the same file.
        /// </summary>
        static readonly string ClientDb = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WireLessTest.sqlite");
        readonly BLL bll;

        public WireLessAlarmTests()
        {
            // Runs before BLL is built, so each test starts without the file from an earlier run.
            File.Delete(ClientDb);
            bll = new BLL();
        }

        public override void Dispose()
        {
            // Copied into an ArrayList first, because disposing a form removes it from
            // Application.OpenForms, and enumerating the live collection while it changes would
            // throw.
            foreach (Form f in new ArrayList(Application.OpenForms)) f.Dispose();
            File.Delete(ClientDb);
            base.Dispose();
        }

        static T Field<T>(object o, string name)
        {
            // Walks up the base types because GetField with NonPublic and Instance does not return
            // private fields that a base class declares.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (fi != null) return (T)fi.GetValue(o);
            }
            // Reached only when no type in the chain declares the field, so a renamed control
            // fails the test here by name.
            throw new MissingFieldException(name);
        }

        static void Click(Form f, string button)
        {
            // The button must be a private ButtonX field of the form. Its PerformClick is passed
            // as a delegate so that Ui.AutoAnswer runs the click with OK as the answer.
            Ui.AutoAnswer(DialogResult.OK, Field<ButtonX>(f, button).PerformClick);
        }

        /// <summary>The listed rows, each as the texts of the given columns joined by '|'.</summary>
        static string[] Rows(Form f, string list, params int[] cols)
        {
            // For example, cols 1 and 2 on alarm 02 give "02|干扰信号". A column index past a row's
            // subitems throws.
            return Field<ListView>(f, list).Items.Cast<ListViewItem>().Select(i => string.Join("|", cols.Select(c => i.SubItems[c].Text))).ToArray();
        }

        static T Open<T>() where T : Form, new()
        {
            T f = new T();
            // Shown so that the form's Load runs before the test reads or sets its controls.
            f.Show();
            return f;
        }

        /// <summary>Two alarms today (作弊 at 01, 干扰 at 02) and one 作弊 at 03 on 2020-01-01.</summary>
        void AddAlarms()
        {
            bll.AddAlarmInfo("01", "一号磅房", "作弊信号", 1.5m, "苏A12345", "客户甲", "", "", "张三", "", "20", "", "作弊报警", "0");
            bll.AddAlarmInfo("02", "二号磅房", "干扰信号", 2.5m, "苏B12345", "客户乙", "", "", "李四", "", "30", "", "干扰报警", "0");
            bll.AddAlarmInfo("03", "三号磅房", "作弊信号", 3.5m, "苏C12345", "客户丙", "", "", "王五", "", "40", "", "旧报警", "0");
            // Moves alarm 03 to 2020-01-01 10:00, so the default date range leaves it out until a
            // test widens the start date.
            bll.ExecuteSQL(0, "UPDATE tbAlarmInfo SET datCheckTime='2020-01-01 10:00:00' WHERE strClientCode='03'");
        }

        [Fact]
        public void EachSideBarButtonOpensItsScreenOnce()
        {
            // A Tab of -1 means that screen has no tab control to check.
            var buttons = new (string Button, Type Form, int Tab)[]
            {
                ("btnItemAlarmInfo", typeof(frmQueryAlarmInfo), 0), ("btnItemIsOnline", typeof(frmQuerySwitchRecord), 1),
                ("btnItemSignlAddress", typeof(frmQuerySignalAddress), 2), ("btnItemModemUser", typeof(frmQuerySMSUser), -1),
                ("btnItemClientManager", typeof(frmQueryClient), -1), ("btnItemBlackAddress", typeof(frmQueryBlackAddress), -1),
                ("btnItemModemQuery", typeof(frmQuerySMS), -1),
            };
            frmServerMain main = Open<frmServerMain>();
            foreach (var b in buttons)
            {
                Field<ButtonItem>(main, b.Button).RaiseClick();
                // Clicked twice, so Assert.Single below proves that the second click does not open
                // a second instance.
                Field<ButtonItem>(main, b.Button).RaiseClick();
                Form child = Assert.Single(main.MdiChildren, f => f.GetType() == b.Form);
                if (b.Tab >= 0) Assert.Equal(b.Tab, Field<DevComponents.DotNetBar.TabControl>(child, "tabControl").SelectedTabIndex);
            }
            // Seven buttons and seven children, so no button opened a stray extra form.
            Assert.Equal(7, main.MdiChildren.Length);
        }

        [Fact]
        public void AlarmQueryByDateRangeAndSignalType()
        {
            AddAlarms();
            frmQueryAlarmInfo f = Open<frmQueryAlarmInfo>();
            ComboBox type = Field<ComboBox>(f, "cmbAlarmInfo");

            Click(f, "btnQueryAlarm");
            // Alarm 03 is dated 2020 and is excluded. The expected order puts 02 before 01.
            Assert.Equal(new[] { "02|干扰信号", "01|作弊信号" }, Rows(f, "lsvAlarmInfo", 1, 2));

            type.SelectedItem = "作弊信号";
            Click(f, "btnQueryAlarm");
            Assert.Equal(new[] { "01" }, Rows(f, "lsvAlarmInfo", 1));

            // The start time is 15:00, yet alarm 03 at 10:00 is expected. The start bound
            // therefore holds for the whole day, whatever its time.
            Field<DateTimeInput>(f, "dtpAlarm_Start").Value = new DateTime(2020, 1, 1, 15, 0, 0);
            Click(f, "btnQueryAlarm");
            Assert.Equal(new[] { "03", "01" }, Rows(f, "lsvAlarmInfo", 1));

            type.SelectedItem = "干扰信号";
            Click(f, "btnQueryAlarm");
            Assert.Equal(new[] { "02" }, Rows(f, "lsvAlarmInfo", 1));
        }

        [Fact]
        public void SwitchRecordQueryByDateRangeAndState()
        {
            bll.AddSwitchRecord("01", "一号磅房", DateTime.Today.AddHours(8), "开机", "");
            bll.AddSwitchRecord("01", "一号磅房", DateTime.Today.AddHours(18), "关机", "");
            bll.AddSwitchRecord("02", "二号磅房", new DateTime(2020, 1, 1, 8, 0, 0), "开机", "");
            frmQuerySwitchRecord f = Open<frmQuerySwitchRecord>();

            Click(f, "btnQueryOnlineRecord");
            // The 2020 record falls outside the default range, leaving today's two records.
            Assert.Equal(new[] { "2|01|关机", "1|01|开机" }, Rows(f, "lsvOnlineRecord", 0, 1, 3));

            Field<ComboBox>(f, "cmbOnline").SelectedItem = "开机";
            Field<DateTimeInput>(f, "dtpOnline_Start").Value = new DateTime(2020, 1, 1);
            Click(f, "btnQueryOnlineRecord");
            // The 开机 filter drops the 关机 row, and the earlier start date brings in 02's 2020 row.
            Assert.Equal(new[] { "3|02", "1|01" }, Rows(f, "lsvOnlineRecord", 0, 1));
        }

        [Fact]
        public void SignalAddressQueryByDateRange()
        {
            bll.AddSignalAddress("01", "一号磅房", "A1B2C3", DateTime.Now, "作弊信号", "");
            bll.AddSignalAddress("02", "二号磅房", "D4E5F6", new DateTime(2020, 1, 1, 8, 0, 0), "干扰信号", "");
            frmQuerySignalAddress f = Open<frmQuerySignalAddress>();

            Click(f, "btnQueryAddress");
            // Only the row stamped DateTime.Now lies in the default range.
            Assert.Equal(new[] { "1|01|A1B2C3" }, Rows(f, "lsvAddress", 0, 1, 3));

            Field<DateTimeInput>(f, "dtpAddress_Start").Value = new DateTime(2020, 1, 1);
            Click(f, "btnQueryAddress");
            Assert.Equal(new[] { "2|02|D4E5F6", "1|01|A1B2C3" }, Rows(f, "lsvAddress", 0, 1, 3));
        }

        [Fact]
        public void ExportWritesTheListedRowsToExcel()
        {
            AddAlarms();
            frmQueryAlarmInfo f = Open<frmQueryAlarmInfo>();
            Click(f, "btnQueryAlarm");
            Click(f, "btnExportAlarm");

            Assert.Empty(Ui.Messages);
            // The exported file's path is read from the window title after " - ". The +3 skips
            // that separator.
            Form excel = Application.OpenForms.Cast<Form>().Single(w => w.Text.EndsWith(".csv"));
            string csv = excel.Text.Substring(excel.Text.IndexOf(" - ") + 3);
            string[] lines = File.ReadAllLines(csv);
            File.Delete(csv);
            // The file starts with an empty five-column row and then the header, before any data.
            Assert.Equal(new[] { ",,,,", "编号,磅房名称,信号类型,检测值,检测时间" }, lines.Take(2));
            Assert.Equal(Rows(f, "lsvAlarmInfo", 0, 1, 2, 3, 4).Select(r => r.Replace('|', ',')), lines.Skip(2));
            // Exactly two data lines are expected, matching the two alarms listed by default.
            Assert.Equal(2, lines.Length - 2);
        }

        [Fact]
        public void SmsListShowsAlarmMessages()
        {
            AddAlarms();
            frmQuerySMS f = Open<frmQuerySMS>();
            Click(f, "btnQuery");
            // All three alarms are expected here, including the 2020 one, since the test sets no
            // dates.
            Assert.Equal(new[] { "三号磅房|旧报警|0", "二号磅房|干扰报警|0", "一号磅房|作弊报警|0" }, Rows(f, "lsvTable", 1, 4, 5));
        }

        [Fact]
        public void SharedMemory_WeightWrittenIsReadBack_ClearedToZero()
        {
            // One instance writes and a fresh one reads, so the value must outlive the writing
            // object.
            new SharedMemory().MemorySendData("12.5");
            SharedMemory memory = new SharedMemory();
            memory.ReadFromMemory();
            Assert.Equal(12.5, memory.WeightData);
            memory.ClearMemory();
            memory.ReadFromMemory();
            Assert.Equal(0, memory.WeightData);
        }

        [Fact]
        public void StartDateAfterEndDateIsRefused()
        {
            AddAlarms();
            frmQueryAlarmInfo f = Open<frmQueryAlarmInfo>();
            // A start of tomorrow lies after the form's default end date.
            Field<DateTimeInput>(f, "dtpAlarm_Start").Value = DateTime.Today.AddDays(1);
            Click(f, "btnQueryAlarm");
            Assert.Equal(new[] { "开始日期不能大于结束日期。请重新选择时间！" }, Ui.Messages);
            // The refused query must leave the list empty.
            Assert.Empty(Rows(f, "lsvAlarmInfo", 0));
        }
    }
}
