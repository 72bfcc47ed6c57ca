/*
 * Tests the record screens against rows seeded into the test database: the weighing record query
 * with its reprint and summary report, the completed-weighing history, the cheat log and the alarm
 * list. Each test adds rows through the business-layer classes or raw SQL, then shows the form. It
 * reaches the form's private controls by reflection and presses buttons. Ui answers or inspects
 * each modal dialog a button opens, so the click can return.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ValdaDex.DBUtility;
using Xunit;

namespace ValdaDex.Tests
{
    /// <summary>
    /// Record screens: weighing records (query, reprint, summary report), cheat log, alarms.
    /// </summary>
    public class RecordTests : DbTest
    {
        /// <summary>
        /// Looks up a private instance field on the form's runtime type. If the name is wrong,
        /// GetField returns null and the call throws, so renaming a designer control breaks these
        /// tests here.
        /// </summary>
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Goes through Field, so a button name that isn't a private field throws the same way.
        /// </summary>
        static void Click(object form, string name)
        {
            Field<Button>(form, name).PerformClick();
        }

        /// <summary>
        /// Records 001 鲁A11111 and 002 鲁B'22222 (open: first weighing only) on 2024-03-01,
        /// 003 鲁A11111 (open) on 2024-03-02.
        /// </summary>
        static void AddRecords()
        {
            var bll = new Bll.Standard();
            // 001 is the only completed record: IsCancel "2", both times set, and net 18 = 30 −
            // 12. The history test depends on it being the only completed one.
            bll.Add(new Model.Standard { SerialNumber = "001", CarNo = "鲁A11111", FirstTime = "2024-03-01 08:00:00", SecondTime = "2024-03-01 08:30:00", NetTime = "2024-03-01 08:30:00", FirstWeight = 12m, SecondWeight = 30m, Net = 18m, GoodName = "水泥", IsCancel = "2" });
            // The plate contains an apostrophe so that the plate filter is exercised with a quote
            // character in both the data and the query text.
            bll.Add(new Model.Standard { SerialNumber = "002", CarNo = "鲁B'22222", FirstTime = "2024-03-01 09:30:00", SecondTime = "", NetTime = "", FirstWeight = 25m, GoodName = "水泥", IsCancel = "1" });
            // 003 has the same plate as 001 but falls on March 2, so the March 1 date range must
            // leave it out.
            bll.Add(new Model.Standard { SerialNumber = "003", CarNo = "鲁A11111", FirstTime = "2024-03-02 08:00:00", SecondTime = "", NetTime = "", FirstWeight = 13m, GoodName = "水泥", IsCancel = "1" });
        }

        /// <summary>The records above in a shown frmQueryRecord, queried for 2024-03-01 and plate.</summary>
        static frmQueryRecord QueryMarch1st(string plate)
        {
            AddRecords();
            var form = new frmQueryRecord();
            // The filter values are set after Show, so whatever the form sets up while loading
            // runs first and does not replace them.
            form.Show();
            Field<DateTimePicker>(form, "dtpStart").Value = new DateTime(2024, 3, 1);
            // Ending at 23:59:59 makes the range cover all of March 1. Record 001 at 08:00 and 002
            // at 09:30 fall inside it, and 003 on March 2 does not.
            Field<DateTimePicker>(form, "dtpEnd").Value = new DateTime(2024, 3, 1, 23, 59, 59);
            Field<TextBox>(form, "txtCarNo").Text = plate;
            Click(form, "btnQuery");
            return form;
        }

        [Fact]
        public void Records_QueryByDateAndPlate()
        {
            var form = QueryMarch1st("");
            DataGridView grid = Field<DataGridView>(form, "dgvRecord");
            // With an empty plate only the date filter applies. The serials in column 0 are sorted
            // before comparing, so grid row order does not matter.
            Assert.Equal(new[] { "001", "002" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).OrderBy(s => s));
            // "A111" is a fragment from inside 鲁A11111, so the query must match part of a plate.
            // 002 drops out, leaving only 001.
            Field<TextBox>(form, "txtCarNo").Text = "A111";
            Click(form, "btnQuery");
            Assert.Equal("001", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells[0].Value);
            // The fragment with the apostrophe matches only 鲁B'22222, which is record 002.
            Field<TextBox>(form, "txtCarNo").Text = "B'2";
            Click(form, "btnQuery");
            Assert.Equal("002", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells[0].Value);
            form.Dispose();
        }

        [Fact]
        public void Records_ReprintTheChosenRecord()
        {
            // "鲁A" leaves a single March 1 row, 001, so that is the record the print button works
            // on.
            var form = QueryMarch1st("鲁A");
            string serial = null, gross = null;
            // The handler reads the labels of the dialog that btnPrint opens and closes it, which
            // lets PerformClick return. Gross should be 001's second weight, 30.
            Ui.OnModal(f => { serial = Field<Label>(f, "lblSerialNumber").Text; gross = Field<Label>(f, "lblGross").Text; f.Close(); }, () => Click(form, "btnPrint"));
            Assert.Equal("001", serial);
            // The label is parsed as a decimal so that formats like "30.00" still match.
            Assert.Equal(30m, decimal.Parse(gross));
            form.Dispose();
        }

        [Fact]
        public void Records_SummaryReportShowsTheRecordsQueried()
        {
            var form = QueryMarch1st("鲁A");
            string[] shown = null;
            string parameters = null;
            Ui.OnModal(f =>
            {
                Control viewer = Field<Control>(f, "rptView");
                // Single() requires exactly one grid and one label among the viewer's child
                // controls. Each grid row is read by its SerialNumber column, so only queried
                // records (here 001) may appear.
                shown = viewer.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Select(r => r.Cells["SerialNumber"].Value.ToString()).ToArray();
                parameters = viewer.Controls.OfType<Label>().Single().Text;
                f.Close();
            }, () => Click(form, "btnSumReport"));
            Assert.Equal(new[] { "001" }, shown);
            Assert.Contains("Report_Parameter_Title", parameters);
            form.Dispose();
        }

        [Fact]
        public void WeighingHistory_ListsCompletedRecordsOnly()
        {
            AddRecords();
            // Of the three seeded records, only 001 is completed, so the history grid must show
            // exactly that one.
            var form = new frmWetHis();
            form.Show();
            Assert.Equal("001", Assert.Single(Field<DataGridView>(form, "dgvWet").Rows.Cast<DataGridViewRow>()).Cells[0].Value);
            form.Dispose();
        }

        [Fact]
        public void CheatLog_ListAndClear()
        {
            var bll = new Bll.OperationLog();
            // The ID comes from AutoCreateSn. The reserved fields are given empty strings rather
            // than being left unset.
            bll.Add(new Model.OperationLog { OperationLogID = bll.AutoCreateSn(), OperatorName = "admin", WeightRoomName = "1号磅房", DetailsOperate = "超出允许皮重", OperationTime = DateTime.Now, OperationLogStatus = 1, ReservedField1 = "", ReservedField2 = "", ReservedField3 = "" });
            var form = new frmSysBlog();
            form.Show();
            DataGridView grid = Field<DataGridView>(form, "dgvLog");
            // The cell is looked up by the column name "详细操作", not by index, so the column may
            // move.
            Assert.Equal("超出允许皮重", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["详细操作"].Value);
            // Answering No to the clear prompt must keep the row. Answering Yes must empty the
            // same grid instance.
            Ui.AutoAnswer(DialogResult.No, () => Click(form, "btnClear"));
            Assert.Single(grid.Rows.Cast<DataGridViewRow>());
            Ui.AutoAnswer(DialogResult.Yes, () => Click(form, "btnClear"));
            Assert.Empty(grid.Rows.Cast<DataGridViewRow>());
            form.Dispose();
        }

        [Fact]
        public void Alarms_ListPicturesAndClear()
        {
            // The row is inserted with raw SQL. No picture is stored for alarm A001.
            DbHelperOleDb.ExecuteSql("insert into tbAlarm (strCode,strType,datTime,decWet,strCar) values ('A001','作弊信号','2024-03-01 08:00:00',1.5,'鲁A11111')");
            var form = new frmWireAlarm();
            form.Show();
            DataGridView grid = Field<DataGridView>(form, "dgvAlarm");
            Assert.Equal("A001", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells[0].Value);
            // 没有报警图片时显示程序自带的 NoPic.JPEG
            Size picture = Size.Empty;
            // The image size is read inside the handler, before the picture dialog is closed.
            Ui.OnModal(f => { picture = Field<PictureBox>(f, "pBHead1").Image.Size; f.Close(); }, () => Click(form, "btnPicture"));
            Assert.Equal(new Size(320, 240), picture);
            // Yes answers the clear confirmation, after which the same grid must be empty.
            Ui.AutoAnswer(DialogResult.Yes, () => Click(form, "btnClear"));
            Assert.Empty(grid.Rows.Cast<DataGridViewRow>());
            form.Dispose();
        }
    }
}
