using System;
using System.Data;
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
            bll.Add(new Model.CarAccount { CarAccountID = "000000000000001", CarNo = "鲁A54321", RegTime = DateTime.Now });
            bll.Delete("000000000000001");
            Assert.Null(bll.GetCar("鲁A54321"));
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
            t.TransportName = "顺达物流";
            bll.Update(t);
            Assert.Equal("顺达物流", bll.GetModel(id).TransportName);
            Assert.Equal(id + 1, bll.Add(new Model.Transport { TransportName = "快运", TransportCode = "KY" }));
        }
    }
}
