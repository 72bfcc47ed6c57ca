/*
 * Holds one weighing record: a serial and car number, first and second weighings with their times,
 * operators and weigh rooms, and a net value with its own time and room. It also holds goods and
 * party names, edit and cancel markers, a print count, deductions, pricing, a contract code, a
 * truck type and five spare strings. The file needs no using System because every time, including
 * EdTime, is a plain string. Properties are bare field wrappers, so no weight, deduction or price
 * is derived from another, and the class keeps no consistency between them.
 */
namespace ValdaDex.Model
{
    public class Standard
	{
        /// <summary>
        /// SerialNumber is a string with no format or uniqueness check here.
        /// </summary>
        private string serialnumber;
        private string carno;
        /// <summary>
        /// FirstTime, SecondTime and NetTime are strings, so they are never parsed or compared as
        /// times, and a text sort orders them by their characters rather than by the clock.
        /// </summary>
        private string firsttime;
        private string secondtime;
        private string nettime;
        /// <summary>
        /// Weights are decimals that default to 0, so an unset SecondWeight reads the same as an
        /// assigned 0.
        /// </summary>
        private decimal firstweight;
        private decimal secondweight;
        /// <summary>
        /// Net is stored, not computed: after FirstWeight is set to 30 and SecondWeight to 12, Net
        /// on a new object still reads 0 until a caller assigns it.
        /// </summary>
        private decimal net;
        private string measureunit;
        private string goodname;
        private string goodorder;
        private string supplyunit;
        private string receiveunit;
        private string transport;
        private string driver;
        private string opmanfirst;
        private string opmansecond;
        /// <summary>
        /// OpMan is a separate field from OpManFirst and OpManSecond, and setting one does not
        /// touch the others.
        /// </summary>
        private string opman;
        private string memo;
        private string edman;
        /// <summary>
        /// EdTime is a string like the other times and is not stamped when EdMan changes.
        /// </summary>
        private string edtime;
        /// <summary>
        /// IsCancel is a string rather than a bool, so any text, including null and empty, can be
        /// stored, and the class defines no spelling for true or false.
        /// </summary>
        private string iscancel;
        /// <summary>
        /// PrintNumber starts at 0 and has no increment method, so callers must assign each new
        /// count.
        /// </summary>
        private int printnumber;
        /// <summary>
        /// Deduct, DecBag and DecWater are independent decimals, and Fact is not recalculated when
        /// any of them or Net changes.
        /// </summary>
        private decimal deduct;
        private decimal decbag;
        private decimal decwater;
        private decimal fact;
        /// <summary>
        /// SumPrice is stored in the same way: setting Price to 2.5 while Fact is 100 leaves
        /// SumPrice at its previous value, which is 0 on a new object.
        /// </summary>
        private decimal price;
        private decimal sumprice;
        /// <summary>
        /// Each weighing step has its own room string, so the first, second and net rooms can hold
        /// different values.
        /// </summary>
        private string weightroomfirst;
        private string weightroomsecond;
        private string weightroomnet;
        /// <summary>
        /// WeightType is free text with no defined values here.
        /// </summary>
        private string weighttype;
        /// <summary>
        /// strContractCode and strTruckType are plain strings, and nothing checks them against
        /// Contract.strCode or TruckType.strCode.
        /// </summary>
        private string strcontractcode;
        private string strtrucktype;
        /// <summary>
        /// Str1 to Str5 are spare string slots with no meaning defined by this class.
        /// </summary>
        private string str1;
        private string str2;
        private string str3;
        private string str4;
        private string str5;
        public string SerialNumber
        {
            set { this.serialnumber = value; }
            get { return this.serialnumber; }
        }
        public string CarNo
        {
            set { this.carno = value; }
            get { return this.carno; }
        }
        public string FirstTime
        {
            set { this.firsttime = value; }
            get { return this.firsttime; }
        }
        public string SecondTime
        {
            set { this.secondtime = value; }
            get { return this.secondtime; }
        }
        public string NetTime
        {
            set { this.nettime = value; }
            get { return this.nettime; }
        }
        public decimal FirstWeight
        {
            set { this.firstweight = value; }
            get { return this.firstweight; }
        }
        public decimal SecondWeight
        {
            set { this.secondweight = value; }
            get { return this.secondweight; }
        }
        public decimal Net
        {
            set { this.net = value; }
            get { return this.net; }
        }
        public string MeasureUnit
        {
            set { this.measureunit = value; }
            get { return this.measureunit; }
        }
        public string GoodName
        {
            set { this.goodname = value; }
            get { return this.goodname; }
        }
        public string GoodOrder
        {
            set { this.goodorder = value; }
            get { return this.goodorder; }
        }
        public string SupplyUnit
        {
            set { this.supplyunit = value; }
            get { return this.supplyunit; }
        }
        public string ReceiveUnit
        {
            set { this.receiveunit = value; }
            get { return this.receiveunit; }
        }
        public string Transport
        {
            set { this.transport = value; }
            get { return this.transport; }
        }
        public string Driver
        {
            set { this.driver = value; }
            get { return this.driver; }
        }
        public string OpManFirst
        {
            set { this.opmanfirst = value; }
            get { return this.opmanfirst; }
        }
        public string OpManSecond
        {
            set { this.opmansecond = value; }
            get { return this.opmansecond; }
        }
        public string OpMan
        {
            set { this.opman = value; }
            get { return this.opman; }
        }
        public string Memo
        {
            set { this.memo = value; }
            get { return this.memo; }
        }
        public string EdMan
        {
            set { this.edman = value; }
            get { return this.edman; }
        }
        public string EdTime
        {
            set { this.edtime = value; }
            get { return this.edtime; }
        }
        public string IsCancel
        {
            set { this.iscancel = value; }
            get { return this.iscancel; }
        }
        public int PrintNumber
        {
            set { this.printnumber = value; }
            get { return this.printnumber; }
        }
        public decimal Deduct
        {
            set { this.deduct = value; }
            get { return this.deduct; }
        }
        public decimal DecBag
        {
            set { this.decbag = value; }
            get { return this.decbag; }
        }
        public decimal DecWater
        {
            set { this.decwater = value; }
            get { return this.decwater; }
        }
        public decimal Fact
        {
            set { this.fact = value; }
            get { return this.fact; }
        }
        public decimal Price
        {
            set { this.price = value; }
            get { return this.price; }
        }
        public decimal SumPrice
        {
            set { this.sumprice = value; }
            get { return this.sumprice; }
        }
        public string WeightRoomFirst
        {
            set { this.weightroomfirst = value; }
            get { return this.weightroomfirst; }
        }
        public string WeightRoomSecond
        {
            set { this.weightroomsecond = value; }
            get { return this.weightroomsecond; }
        }
        public string WeightRoomNet
        {
            set { this.weightroomnet = value; }
            get { return this.weightroomnet; }
        }
        public string WeightType
        {
            set { this.weighttype = value; }
            get { return this.weighttype; }
        }
        public string strContractCode
        {
            set { this.strcontractcode = value; }
            get { return this.strcontractcode; }
        }
        public string strTruckType
        {
            set { this.strtrucktype = value; }
            get { return this.strtrucktype; }
        }
        public string Str1
        {
            set { this.str1 = value; }
            get { return this.str1; }
        }
        public string Str2
        {
            set { this.str2 = value; }
            get { return this.str2; }
        }
        public string Str3
        {
            set { this.str3 = value; }
            get { return this.str3; }
        }
        public string Str4
        {
            set { this.str4 = value; }
            get { return this.str4; }
        }
        public string Str5
        {
            set { this.str5 = value; }
            get { return this.str5; }
        }
	}
}
