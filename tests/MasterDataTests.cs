/*
 * Exercises the master-data forms through their private controls: each is first refused with an
 * empty required field, then added, edited and deleted, with the stored rows read back through the
 * matching Bll class. Further tests search every list screen with a name containing an apostrophe.
 * Others open the pickers of the weighing form to check what each returns into it.
 * frmLogin.M_str_name is set to admin for each test, which the contract expects as its user name,
 * and cleared again on Dispose.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ValdaDex.Tests
{
    /// <summary>
    /// Master-data screens: add, edit, delete and the required-field check, and the pickers.
    /// </summary>
    public class MasterDataTests : DbTest
    {
        public MasterDataTests()
        {
            frmLogin.M_str_name = "admin";
        }

        public override void Dispose()
        {
            // Clears the name before the base class deletes the database file, so no later test
            // starts with it set.
            frmLogin.M_str_name = null;
            base.Dispose();
        }

        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Set(object form, string name, string text)
        {
            Field<Control>(form, name).Text = text;
        }

        static void Click(object form, string name)
        {
            // Unlike the helper in MainFormsTests, this answers no dialogs and returns no
            // messages, so it is used bare only where no dialog should appear.
            Field<Button>(form, name).PerformClick();
        }

        /// <summary>Clicks grid row as the user does (loads the record).</summary>
        static void PickRow(object form, int row)
        {
            // The handler receives a null sender, so it has to read the grid from its own field,
            // not from sender.
            form.GetType().GetMethod("dgvList_CellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { null, new DataGridViewCellEventArgs(0, row) });
        }

        /// <summary>
        /// With the other fields filled and box empty, 添加 is refused with a message naming label;
        /// then box = "甲" is added. Returns the added row.
        /// </summary>
        static DataRow AddRefusedThenAdded(Form form, string box, string label, Func<DataTable> list)
        {
            // First click with the box still empty: exactly one message must name label, and
            // nothing may be stored.
            Ui.AutoAnswer(DialogResult.OK, () => Click(form, "btnAdd"));
            Assert.Contains(label, Assert.Single(Ui.Messages));
            Assert.Equal(0, list().Rows.Count);
            Set(form, box, "甲");
            // The bare click expects no dialog now that the field is filled.
            Click(form, "btnAdd");
            return Assert.Single(list().Rows.Cast<DataRow>());
        }

        /// <summary>Loads row 0, sets box to "乙" and saves (column shows it), then deletes it (answered Yes).</summary>
        static void EditThenDelete(Form form, string box, string column, Func<DataTable> list)
        {
            Edit(form, box);
            // The edit keeps a single row, and column now shows 乙.
            Assert.Equal("乙", Assert.Single(list().Rows.Cast<DataRow>())[column]);
            // The row is picked again so the delete acts on the edited record.
            PickRow(form, 0);
            Ui.AutoAnswer(DialogResult.Yes, () => Click(form, "btnDelete"));
            Assert.Equal(0, list().Rows.Count);
            form.Dispose();
        }

        static void Edit(Form form, string box)
        {
            PickRow(form, 0);
            Set(form, box, "乙");
            Click(form, "btnEdit");
        }

        [Fact]
        public void Contract_AddEditDelete()
        {
            var bllGuest = new Bll.Guest();
            bllGuest.Add(new Model.Guest { strGuestCode = bllGuest.AutoCreateSn(), strGuestName = "宏达公司", strGuestType = "供货单位", datRegTime = DateTime.Now });
            var bllGoods = new Bll.Goods();
            bllGoods.Add(new Model.Goods { GoodId = bllGoods.AutoCreateSn(), GoodName = "水泥", UpDateTime = DateTime.Now });
            var bll = new Bll.Contract();
            var form = new frmContract();
            form.Show();
            Set(form, "txtPrice", "300");
            Set(form, "txtPreNum", "100");
            Set(form, "txtPreMoney", "30000");
            // Price, quantity and amount are filled as 300 × 100 = 30000 before the name is left
            // empty.
            AddRefusedThenAdded(form, "txtName", "合同名称", () => bll.GetAllList().Tables[0]);
            Model.Contract model = bll.GetModel("CY-000000000001");
            // Guest and good are not typed; the form is expected to fill in the only ones stored,
            // created above.
            Assert.Equal("000000000001", model.strGuestCode);
            Assert.Equal("0001", model.GoodId);
            Assert.Equal(100m, model.decPreNum);
            // A new contract starts with nothing drawn, while the planned quantity is 100.
            Assert.Equal(0m, model.decRemain);
            Assert.Equal("admin", model.strUserName);
            // a weighing has drawn 8; an edit keeps that
            bll.UpdateRemain(model.strCode, 8, 2400);
            Edit(form, "txtName");
            Assert.Equal(8m, bll.GetModel(model.strCode).decRemain);
            EditThenDelete(form, "txtName", "合同名称", () => bll.GetAllList().Tables[0]);
        }

        [Fact]
        public void CarInfo_AddEditDelete()
        {
            var bll = new Bll.CarAccount();
            var form = new frmCarInfo();
            form.Show();
            Set(form, "txtCarTare", "15.5");
            Set(form, "cmbCarType", "重型货车");
            Set(form, "txtDriver", "张三");
            AddRefusedThenAdded(form, "txtCarNo", "车牌号", () => bll.GetAllList().Tables[0]);
            Model.CarAccount model = bll.GetCar("甲");
            Assert.Equal(15.5m, model.CarTare);
            Assert.Equal("重型货车", model.CarType);
            // The driver typed into txtDriver is stored in Str1.
            Assert.Equal("张三", model.Str1);
            EditThenDelete(form, "txtCarNo", "车牌号", () => bll.GetAllList().Tables[0]);
        }

        [Fact]
        public void TruckType_AddEditDelete()
        {
            var bll = new Bll.TruckType();
            var form = new frmTruckType();
            form.Show();
            Set(form, "txtMaxWet", "40");
            Set(form, "txtMinWet", "10");
            DataRow row = AddRefusedThenAdded(form, "txtName", "车型名称", () => bll.GetAllList().Tables[0]);
            // The list shows txtMaxWet in its 最大载重量 column.
            Assert.Equal(40m, Convert.ToDecimal(row["最大载重量"]));
            EditThenDelete(form, "txtName", "车型名称", () => bll.GetAllList().Tables[0]);
        }

        [Fact]
        public void IcMgr_AddEditDelete()
        {
            var bll = new Bll.IcInfo();
            var form = new frmIcMgr();
            form.Show();
            Set(form, "txtCyNum", "0001");
            Set(form, "cmbState", "回收");
            DataRow row = AddRefusedThenAdded(form, "txtIcCode", "IC卡物理号", () => bll.GetAllList().Tables[0]);
            Assert.Equal("回收", row["IC卡状态"]);
            // Here the edit changes txtCyNum, checked in the IC卡编号 column, rather than the
            // required IC code box.
            EditThenDelete(form, "txtCyNum", "IC卡编号", () => bll.GetAllList().Tables[0]);
        }

        [Fact]
        public void Goods_AddEditDelete()
        {
            var bll = new Bll.Goods();
            var form = new frmGoodManager();
            form.Show();
            Set(form, "txtPrice", "12.5");
            DataRow row = AddRefusedThenAdded(form, "txtName", "货物名称", () => bll.GetAllList().Tables[0]);
            // The mnemonic J is expected from the name 甲.
            Assert.Equal("J", row["助记符"]);
            // The list column holding the name is 产品名称, though the refusal message names 货物名称.
            EditThenDelete(form, "txtName", "产品名称", () => bll.GetAllList().Tables[0]);
        }

        [Fact]
        public void Guest_AddEditDelete()
        {
            var bll = new Bll.Guest();
            var form = new frmGuest("0");
            form.Show();
            Set(form, "cmbGuestType", "收货单位");
            DataRow row = AddRefusedThenAdded(form, "txtName", "客户名称", () => bll.GetAllList().Tables[0]);
            // The type chosen in cmbGuestType is expected in the 客户类型 column.
            Assert.Equal("收货单位", row["客户类型"]);
            EditThenDelete(form, "txtName", "客户名称", () => bll.GetAllList().Tables[0]);
        }

        [Fact]
        public void ReceiveUnit_EditSaved_NextSaveAddsANewUnit()
        {
            var bll = new Bll.ReceiveUnit();
            bll.Add(new Model.ReceiveUnit { ReceiveUnitID = "0001", ReceiveUnitName = "乙厂", ReceiveUnitCode = "YC" });
            // Opened with an existing id, the form loads that unit for editing.
            var form = new frmAddReceiveUnit("0001");
            form.Show();
            Assert.Equal("乙厂", Field<TextBox>(form, "txtRecName").Text);
            Set(form, "txtRecName", "丙厂");
            Click(form, "btnSave");
            Set(form, "txtRecName", "丁厂");
            // The first save updated 0001; this second save is expected to add a new unit, which
            // gets 0002.
            Click(form, "btnSave");
            Assert.Equal(new[] { "丙厂", "丁厂" }, new[] { bll.GetModel("0001").ReceiveUnitName, bll.GetModel("0002").ReceiveUnitName });
            form.Dispose();
        }

        [Fact]
        public void Queries_FindANameWithAQuote()
        {
            DateTime now = DateTime.Now;
            // Every table gets one name holding an apostrophe, so a search for O'N finds it only
            // if the quote survives the query.
            new Bll.Goods().Add(new Model.Goods { GoodId = "0001", GoodName = "O'Neil", UpDateTime = now });
            new Bll.Guest().Add(new Model.Guest { strGuestCode = "000000000001", strGuestName = "O'Neil", strGuestType = "供货单位", datRegTime = now });
            // This second guest also contains O'N but has another type; the guest screen still
            // expects one row.
            new Bll.Guest().Add(new Model.Guest { strGuestCode = "000000000002", strGuestName = "O'Neil乙", strGuestType = "收货单位", datRegTime = now });
            new Bll.TruckType().Add(new Model.TruckType { strCode = "0001", strName = "O'Neil", datRegTime = now });
            new Bll.Contract().Add(new Model.Contract { strCode = "CY-000000000001", strName = "O'Neil", datSTime = now, datETime = now, datRegTime = now });
            new Bll.CarAccount().Add(new Model.CarAccount { CarAccountID = "00001", CarNo = "O'Neil", RegTime = now });
            new Bll.IcInfo().Add(new Model.IcInfo { strIcCode = "O'Neil", datSendTime = now, datRecycleTime = now, datRegTime = now });
            var screens = new (Form Form, string Box)[] { (new frmGoodManager(), "txtName"), (new frmGuest("1"), "txtName"), (new frmTruckType(), "txtName"),
                (new frmContract(), "txtName"), (new frmCarInfo(), "txtCarNo"), (new frmIcMgr(), "txtIcCode"), (new frmCarNo("admin"), "txtCarNo") };
            foreach (var screen in screens)
            {
                screen.Form.Show();
                Set(screen.Form, screen.Box, "O'N");
                // frmCarNo has no query button; typing into txtCarNo is expected to filter its
                // list.
                if (!(screen.Form is frmCarNo)) Click(screen.Form, "btnQuery");
                Assert.Equal(1, Field<DataGridView>(screen.Form, "dgvList").Rows.Count);
                screen.Form.Dispose();
            }
        }

        /// <summary>
        /// Clicks a picker button of the weighing screen; pick works the picker as the user does.
        /// Returns the weighing screen's text box named box.
        /// </summary>
        static string PickOnWeighing(string button, Action<Form> pick, string box)
        {
            var frm = new frmWeighting();
            try
            {
                frm.Show();
                // The button opens the picker modally; pick runs on it while it is shown, and its
                // choice lands in the weighing form before the box is read.
                Ui.OnModal(pick, () => Click(frm, button));
                return Field<TextBox>(frm, box).Text;
            }
            finally
            {
                // Disposed in finally so a failing pick does not leave the weighing form open for
                // later tests.
                frm.Dispose();
            }
        }

        [Fact]
        public void GoodsPicker_ReturnsChosenGoodToWeighing()
        {
            var bll = new Bll.Goods();
            bll.Add(new Model.Goods { GoodId = bll.AutoCreateSn(), GoodName = "水泥", GoodOrder = "P.O42.5", Price = 320.5m, UpDateTime = DateTime.Now });
            frmGoodManager picker = null;
            // With one good stored, btnSelect picks it; the picker keeps its order and price as
            // strings.
            Assert.Equal("水泥", PickOnWeighing("btnGoodsName", f => { picker = (frmGoodManager)f; Click(f, "btnSelect"); }, "txtGoodName"));
            Assert.Equal("P.O42.5", picker.strGoodOrder);
            // The price is compared as a number, so the string's formatting does not matter.
            Assert.Equal(320.5m, decimal.Parse(picker.strGoodPrice));
        }

        [Theory]
        [InlineData("btnSupplyUnit", "txtSupplyUnit", "供货单位")]
        [InlineData("btnReceiveUnit", "txtReceiveUnit", "收货单位")]
        public void GuestPicker_ListsItsTypeOnly_ReturnsChoiceToWeighing(string button, string box, string type)
        {
            var bll = new Bll.Guest();
            foreach (string t in new[] { "供货单位", "收货单位", "运输单位" })
            {
                // One guest of each of the three types, so the picker must filter by type to show
                // one row.
                bll.Add(new Model.Guest { strGuestCode = bll.AutoCreateSn(), strGuestName = t + "甲", strGuestType = t, datRegTime = DateTime.Now });
            }
            int rows = 0;
            Assert.Equal(type + "甲", PickOnWeighing(button, f => { rows = Field<DataGridView>(f, "dgvList").Rows.Count; Click(f, "btnSelect"); }, box));
            Assert.Equal(1, rows);
        }

        [Fact]
        public void CarNoPicker_ReturnsPickedOrTypedPlateToWeighing()
        {
            var bll = new Bll.CarAccount();
            bll.Add(new Model.CarAccount { CarAccountID = bll.AutoCreateSn(), CarNo = "京A12345", RegTime = DateTime.Now });
            bll.Add(new Model.CarAccount { CarAccountID = bll.AutoCreateSn(), CarNo = "津C99999", RegTime = DateTime.Now });
            int rows = 0;
            // Typing A1 filters the list to the one matching plate, which is then picked and
            // confirmed.
            Assert.Equal("京A12345", PickOnWeighing("btnCarNo", f => { Set(f, "txtCarNo", "A1"); rows = Field<DataGridView>(f, "dgvList").Rows.Count; PickRow(f, 0); Click(f, "btnOK"); }, "txtCarNo"));
            Assert.Equal(1, rows);
            // A plate not in the table is passed back as typed.
            Assert.Equal("沪B00001", PickOnWeighing("btnCarNo", f => { Set(f, "txtCarNo", "沪B00001"); Click(f, "btnOK"); }, "txtCarNo"));
        }
    }
}
