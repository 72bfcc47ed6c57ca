using System;
using System.Collections.Generic;
using System.IO;
using DALFactory;
using ValdaDex.IDAL;
using ValdaDex.Model;
using Xunit;

namespace ValdaDex.Tests
{
    public class DalFactoryTests : DbTest
    {
        [Fact]
        public void AccessDal_EveryCreateGivesAWorkingDal()
        {
            Assert.NotNull(DataAccess.CreateUser().GetModel("001"));
            Assert.Equal(0, DataAccess.CreateCarAccount().GetList("").Tables[0].Rows.Count);
            Assert.Equal(1, DataAccess.CreateGoods().GetMaxId());
            Assert.Equal("", DataAccess.CreateOperationLog().GetLastSn());
            Assert.Null(DataAccess.CreateReceiveUnit().GetModel("0001"));
            Assert.False(DataAccess.CreateStandard().Exists("20261214001"));
            Assert.Equal(1, DataAccess.CreateSupplyUnit().GetMaxId());
            Assert.Equal(0, DataAccess.CreatetbAlarm().Delete());
            Assert.Null(DataAccess.CreatetbContract().GetDesc());
            Assert.False(DataAccess.CreatetbGuest().Exists("000000000001"));
            Assert.False(DataAccess.CreatetbIcInfo().Exists("IC0001"));
            Assert.Equal("", DataAccess.CreatetbTruckType().GetLastSn());
            Assert.Equal(1, DataAccess.CreateTransport().GetMaxId());
        }

        [Fact]
        public void SqlServerDal_EveryClassRoundTripsARecord()
        {
            string config = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".config");
            string catalog = "ValdaDexTest" + Guid.NewGuid().ToString("N");
            File.WriteAllText(config, "<configuration><appSettings><add key=\"DAL\" value=\"ValdaDex.SqlServerDal\"/>"
                + "<add key=\"SqlConnectionString\" value=\"Data Source=localhost;Initial Catalog=" + catalog + ";Integrated Security=True\"/></appSettings></configuration>");
            AppDomain domain = AppDomain.CreateDomain("SqlServerDal", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            try
            {
                var run = (SqlServerRoundTrip)domain.CreateInstanceAndUnwrap(typeof(SqlServerRoundTrip).Assembly.FullName, typeof(SqlServerRoundTrip).FullName);
                Assert.Equal(new[] { "Alarm 作弊信号", "CarAccount 鲁A12345 15.2", "Contract 70", "Goods 水泥 320.5", "Guest 甲方", "IcInfo 0001", "OperationLog 1 admin", "ReceiveUnit 乙厂",
                    "Standard 鲁A12345 45.5", "SupplyUnit 甲矿", "Transport 2 顺达运输", "TruckType 半挂车", "User 张三 123" }, run.Run());
            }
            finally
            {
                AppDomain.Unload(domain);
                File.Delete(config);
                File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, catalog + ".sqlite"));
            }
        }
    }

    /// <summary>
    /// Runs in an application domain whose DAL setting is ValdaDex.SqlServerDal.
    /// </summary>
    public class SqlServerRoundTrip : MarshalByRefObject
    {
        public string[] Run()
        {
            var list = new List<string>();
            ValdaDex.DBUtility.DbHelperSQL.ExecuteSql("insert into tbAlarm(strCode,strType,datTime) values('A001','作弊信号',getdate())");
            list.Add("Alarm " + DataAccess.CreatetbAlarm().GetList("").Tables[0].Rows[0][1]);
            ICarAccount car = DataAccess.CreateCarAccount();
            car.Add(new CarAccount { CarAccountID = "0001", CarNo = "鲁A12345", CarTare = 15.2m, RegTime = DateTime.Now });
            list.Add("CarAccount " + car.GetCarNo("鲁A12345").CarNo + " " + car.GetCarNo("鲁A12345").CarTare);
            IContract contract = DataAccess.CreatetbContract();
            contract.Add(new Contract { strCode = "CY-000000000001", decPreNum = 100m, decRemain = 100m, datSTime = DateTime.Today, datETime = DateTime.Today, datRegTime = DateTime.Now });
            contract.UpdateRemain("CY-000000000001", 70m, 700m);
            list.Add("Contract " + contract.GetModel("CY-000000000001").decRemain);
            IGoods goods = DataAccess.CreateGoods();
            goods.Add(new Goods { GoodId = "0001", GoodName = "水泥", Price = 320.5m, UpDateTime = DateTime.Now });
            list.Add("Goods " + goods.GetModel("0001").GoodName + " " + goods.GetModel("0001").Price);
            IGuest guest = DataAccess.CreatetbGuest();
            guest.Add(new Guest { strGuestCode = "000000000001", strGuestName = "甲方", strGuestType = "供货单位", datRegTime = DateTime.Now });
            list.Add("Guest " + guest.GetModel("000000000001").strGuestName);
            IIcInfo ic = DataAccess.CreatetbIcInfo();
            ic.Add(new IcInfo { strIcCode = "IC0001", strCyNum = "0001", datSendTime = DateTime.Now, datRecycleTime = DateTime.Now, datRegTime = DateTime.Now });
            list.Add("IcInfo " + ic.GetModel("IC0001").strCyNum);
            IOperationLog log = DataAccess.CreateOperationLog();
            int added = log.Add(new OperationLog { OperationLogID = "000000000000001", OperatorName = "admin", OperationTime = DateTime.Now });
            list.Add("OperationLog " + added + " " + log.GetModel("000000000000001").OperatorName);
            IReceiveUnit receive = DataAccess.CreateReceiveUnit();
            receive.Add(new ReceiveUnit { ReceiveUnitID = "0001", ReceiveUnitName = "乙厂" });
            list.Add("ReceiveUnit " + receive.GetModel("0001").ReceiveUnitName);
            IStandard standard = DataAccess.CreateStandard();
            standard.Add(new Standard { SerialNumber = "20261214001", CarNo = "鲁A12345", FirstWeight = 45.5m, IsCancel = "1", FirstTime = "2026-12-14 08:00:00" });
            Standard open = standard.GetStandardFromCarNo("鲁A12345");
            list.Add("Standard " + open.CarNo + " " + open.FirstWeight);
            ISupplyUnit supply = DataAccess.CreateSupplyUnit();
            supply.Add(new SupplyUnit { SupplyUnitID = "0001", SupplyUnitName = "甲矿" });
            list.Add("SupplyUnit " + supply.GetModel("0001").SupplyUnitName);
            ITransport transport = DataAccess.CreateTransport();
            transport.Add(new Transport { TransportName = "甲运输" });
            int id = transport.Add(new Transport { TransportName = "顺达运输" });
            list.Add("Transport " + id + " " + transport.GetModel(id).TransportName);
            ITruckType truckType = DataAccess.CreatetbTruckType();
            truckType.Add(new TruckType { strCode = "0001", strName = "半挂车", datRegTime = DateTime.Now });
            list.Add("TruckType " + truckType.GetModel("0001").strName);
            IUser user = DataAccess.CreateUser();
            user.Add(new User { UserID = "001", UserName = "张三", UserPassword = "123" });
            list.Add("User " + user.GetModel("001").UserName + " " + user.GetModel("001").UserPassword);
            return list.ToArray();
        }
    }
}
