using System;
using System.Data;
using ValdaDex.DBUtility;
using ValdaDex.Model;
using Xunit;

namespace ValdaDex.Tests
{
    /// <summary>
    /// One test a job, through Bll as it joins AccessDal.
    /// </summary>
    public class BllJobTests : DbTest
    {
        [Fact]
        public void Users_AddFindByNameChangePassword()
        {
            var bll = new Bll.User();
            Assert.NotNull(bll.GetModelName("admin"));
            string id = bll.AutoCreateSn();
            Assert.Equal("002", id);
            Assert.Equal(1, bll.Add(new Model.User { UserID = id, UserName = "张三", UserPassword = "123", UserRight = "普通用户", UserCode = "ZS" }));
            bll.UpdatePsw(id, "456");
            Model.User user = bll.GetModelName("张三");
            Assert.Equal(id, user.UserID);
            Assert.Equal("456", user.UserPassword);
            Assert.Equal("普通用户", user.UserRight);
        }

        [Fact]
        public void Goods_AddListAndFindByCode()
        {
            var bll = new Bll.Goods();
            string id = bll.AutoCreateSn();
            bll.Add(new Model.Goods { GoodId = id, GoodName = "水泥", GoodsCode = "SN", GoodOrder = "P.O42.5", Price = 320.5m, UpDateTime = DateTime.Now });
            Assert.Equal(320.5m, bll.GetModel(id).Price);
            Assert.Equal(1, bll.GetLstFromCode("S").Tables[0].Rows.Count);
            Assert.Equal(1, bll.GetAllList().Tables[0].Rows.Count);
        }

        [Fact]
        public void Guests_EachTypeFoundByItsFlag()
        {
            var bll = new Bll.Guest();
            string[] types = { "收货单位", "供货单位", "运输单位" };
            foreach (string type in types)
            {
                bll.Add(new Model.Guest { strGuestCode = bll.AutoCreateSn(), strGuestName = type + "甲", strGuestType = type, strHelpCode = "JA", datRegTime = DateTime.Now });
            }
            Assert.Equal(3, bll.GetGuest("0").Tables[0].Rows.Count);
            for (int flag = 1; flag <= 3; flag++)
            {
                DataTable dt = bll.GetGuest(flag.ToString()).Tables[0];
                Assert.Equal(1, dt.Rows.Count);
                Assert.Equal(types[flag - 1] + "甲", bll.GetModelByName(types[flag - 1] + "甲").strGuestName);
            }
        }

        [Fact]
        public void TruckTypes_AddAndNames()
        {
            var bll = new Bll.TruckType();
            bll.Add(new Model.TruckType { strCode = bll.AutoCreateSn(), strName = "半挂车", decMaxWet = 49m, decMinWet = 15m, datRegTime = DateTime.Now });
            Assert.Equal(new[] { "半挂车" }, bll.GettruckTypeName().ToArray());
            Assert.Equal(49m, bll.GetModelFromTypeName("半挂车").decMaxWet);
        }

        [Fact]
        public void Vehicles_KeepTheirTare()
        {
            var bll = new Bll.CarAccount();
            bll.Add(new Model.CarAccount { CarAccountID = bll.AutoCreateSn(), CarNo = "鲁A12345", CarTare = 15.25m, CarType = "半挂车", RegTime = DateTime.Now, OpMan = "admin" });
            Model.CarAccount car = bll.GetCar("鲁A12345");
            Assert.Equal(15.25m, car.CarTare);
            car.CarTare = 16m;
            bll.Update(car);
            Assert.Equal(16m, bll.GetCar("鲁A12345").CarTare);
        }

        [Fact]
        public void Contracts_AddAndUpdateRemain()
        {
            var bll = new Bll.Contract();
            string code = bll.AutoCreateCode();
            bll.Add(new Model.Contract { strCode = code, strName = "供货合同", strGuestCode = "000000000001", GoodId = "0001", decPrice = 10m, datSTime = DateTime.Today, datETime = DateTime.Today.AddMonths(1), decPreNum = 100m, decRemain = 100m, decPreMoney = 1000m, decRemainMoney = 1000m, datRegTime = DateTime.Now });
            Assert.Equal(new[] { code }, bll.GetContractCode().ToArray());
            Assert.Equal(1, bll.UpdateRemain(code, 70m, 700m));
            Model.Contract c = bll.GetModel(code);
            Assert.Equal(70m, c.decRemain);
            Assert.Equal(700m, c.decRemainMoney);
        }

        [Fact]
        public void IcCards_AddAndRead()
        {
            var bll = new Bll.IcInfo();
            bll.Add(new Model.IcInfo { strIcCode = "IC0001", strCyNum = "鲁A12345", strState = "发卡", datSendTime = DateTime.Now, datRecycleTime = DateTime.Now, datRegTime = DateTime.Now });
            Assert.True(bll.Exists("IC0001"));
            Assert.Equal("鲁A12345", bll.GetModel("IC0001").strCyNum);
            Assert.Equal(1, bll.Delete("IC0001"));
        }

        [Fact]
        public void OperationLog_AddAndClear()
        {
            var bll = new Bll.OperationLog();
            Assert.Equal(1, bll.Add(new Model.OperationLog { OperationLogID = bll.AutoCreateSn(), OperatorName = "admin", DetailsOperate = "皮重超差", OperationTime = DateTime.Now }));
            Assert.Equal(1, bll.GetAllList().Tables[0].Rows.Count);
            Assert.True(bll.ClearLog());
            Assert.Equal(0, bll.GetAllList().Tables[0].Rows.Count);
        }

        [Fact]
        public void SupplyAndReceiveUnits_Add()
        {
            var supply = new Bll.SupplyUnit();
            supply.Add(new Model.SupplyUnit { SupplyUnitID = supply.AutoCreateSn(), SupplyUnitName = "甲矿", SupplyUnitCode = "JK" });
            Assert.Equal("甲矿", supply.GetModel("0001").SupplyUnitName);
            var receive = new Bll.ReceiveUnit();
            receive.Add(new Model.ReceiveUnit { ReceiveUnitID = receive.AutoCreateSn(), ReceiveUnitName = "乙厂", ReceiveUnitCode = "YC" });
            Assert.Equal("乙厂", receive.GetModel("0001").ReceiveUnitName);
        }

        [Fact]
        public void Transport_AddReturnsItsIdAndKeepsWholeNames()
        {
            var bll = new Bll.Transport();
            int id = bll.Add(new Model.Transport { TransportName = "顺达运输", TransportCode = "SDYS" });
            Model.Transport t = bll.GetModel(id);
            Assert.Equal("顺达运输", t.TransportName);
            Assert.Equal("SDYS", t.TransportCode);
            Assert.Equal(id + 1, bll.Add(new Model.Transport { TransportName = "快运", TransportCode = "KY" }));
        }

        [Fact]
        public void Weighing_FirstThenSecond()
        {
            var bll = new Bll.Standard();
            string sn = bll.AutoCreateSn();
            string first = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            Assert.True(bll.Add(new Model.Standard { SerialNumber = sn, CarNo = "鲁A12345", FirstTime = first, FirstWeight = 45.5m, GoodName = "水泥", IsCancel = "1", MeasureUnit = "吨" }));
            Assert.Equal(1, bll.GetOneWet().Tables[0].Rows.Count);
            Model.Standard open = bll.GetStandardFromCarNo("鲁A12345");
            Assert.Equal(sn, open.SerialNumber);
            Assert.Equal(45.5m, open.FirstWeight);

            open.SecondWeight = 15.5m;
            open.Net = 30m;
            open.SecondTime = open.NetTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            open.IsCancel = "0";
            Assert.True(bll.Update(open));
            Assert.Equal(0, bll.GetOneWet().Tables[0].Rows.Count);
            Assert.Null(bll.GetStandardFromCarNo("鲁A12345"));
            DataTable today = bll.GetTodaylst().Tables[0];
            Assert.Equal(1, today.Rows.Count);
            Assert.Equal(30m, today.Rows[0]["净重"]);
        }

        [Fact]
        public void Alarms_ListAndClear()
        {
            DbHelperOleDb.ExecuteSql("insert into tbAlarm(strCode,strType,datTime,decWet) values('A001','作弊信号','2026-12-14 08:30:00',1.5)");
            var bll = new Bll.Alarm();
            Assert.Equal(1, bll.GetAllList().Tables[0].Rows.Count);
            Assert.Equal(1, bll.Delete());
            Assert.Equal(0, bll.GetAllList().Tables[0].Rows.Count);
        }
    }
}
