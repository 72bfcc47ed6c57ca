/*
 * Checks how the business classes number new records and store dates, each test against the empty
 * database that DbTest sets up. The numbering test first asks every class for its starting number.
 * It then inserts values out of order to show that the next number is one past the highest stored
 * value, and that Standard's daily counter starts again on a new day. The date test writes a
 * DateTime with a time of day through Add and Update and expects it back to the second.
 */
using System;
using Xunit;

namespace ValdaDex.Tests
{
    /// <summary>
    /// The rules the jobs rest on: numbering, top 1 ordering, dates.
    /// </summary>
    public class DataRuleTests : DbTest
    {
        [Fact]
        public void AutoCreate_FirstValuesAndNextAfterTheHighest()
        {
            // On empty tables each class starts at 1, padded to its own width: four digits here,
            // five for CarAccount, twelve for Guest, fifteen for OperationLog, with the CY- prefix
            // for Contract.
            Assert.Equal("0001", new Bll.Goods().AutoCreateSn());
            Assert.Equal("0001", new Bll.SupplyUnit().AutoCreateSn());
            Assert.Equal("0001", new Bll.ReceiveUnit().AutoCreateSn());
            Assert.Equal("0001", new Bll.TruckType().AutoCreateSn());
            Assert.Equal("00001", new Bll.CarAccount().AutoCreateSn());
            Assert.Equal("000000000001", new Bll.Guest().AutoCreateSn());
            Assert.Equal("000000000000001", new Bll.OperationLog().AutoCreateSn());
            Assert.Equal("CY-000000000001", new Bll.Contract().AutoCreateCode());
            // Standard numbers are today's date in yyyyMMdd followed by a three-digit counter.
            string today = DateTime.Now.ToString("yyyyMMdd");
            var standard = new Bll.Standard();
            Assert.Equal(today + "001", standard.AutoCreateSn());

            // top 1 ... order by desc picks the highest, whatever the insert order
            var users = new Bll.User();
            users.Add(new Model.User { UserID = "010", UserName = "b" });
            users.Add(new Model.User { UserID = "005", UserName = "c" });
            // 010 was inserted first and 005 last, so 011 shows the next number comes from the
            // highest value and keeps three digits.
            Assert.Equal("011", users.AutoCreateSn());
            standard.Add(new Model.Standard { SerialNumber = today + "007", IsCancel = "1" });
            standard.Add(new Model.Standard { SerialNumber = today + "003", IsCancel = "1" });
            Assert.Equal(today + "008", standard.AutoCreateSn());
            standard.Delete(today + "007");
            standard.Delete(today + "003");
            // Only a serial from an earlier day is left; its counter 009 is not carried over, so
            // today starts again at 001.
            standard.Add(new Model.Standard { SerialNumber = "20200101009", IsCancel = "1" });
            Assert.Equal(today + "001", standard.AutoCreateSn());
        }

        [Fact]
        public void Dates_KeepTheirTime()
        {
            DateTime at = new DateTime(2026, 12, 14, 9, 41, 5);
            var goods = new Bll.Goods();
            goods.Add(new Model.Goods { GoodId = "0001", GoodName = "砂", UpDateTime = at });
            Assert.Equal(at, goods.GetModel("0001").UpDateTime);
            var cars = new Bll.CarAccount();
            cars.Add(new Model.CarAccount { CarAccountID = "00001", CarNo = "鲁B1", RegTime = at });
            Model.CarAccount car = cars.GetCar("鲁B1");
            car.RegTime = at.AddHours(5);
            cars.Update(car);
            Assert.Equal(at.AddHours(5), cars.GetCar("鲁B1").RegTime);
            var logs = new Bll.OperationLog();
            Assert.Equal(1, logs.Add(new Model.OperationLog { OperationLogID = "1", OperationTime = at }));
            Assert.Equal(at, logs.GetModel("1").OperationTime);
            Model.OperationLog log = logs.GetModel("1");
            log.OperationTime = at.AddDays(1);
            logs.Update(log);
            Assert.Equal(at.AddDays(1), logs.GetModel("1").OperationTime);
            var guests = new Bll.Guest();
            guests.Add(new Model.Guest { strGuestCode = "000000000001", strGuestName = "甲", datRegTime = at });
            Assert.Equal(at, guests.GetModel("000000000001").datRegTime);
        }
    }
}
