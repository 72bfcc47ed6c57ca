/*
 * Describes a contract with settable properties for codes, a price, a start and end time, preset
 * and remaining quantities and amounts, a state, and who registered it and when. No property
 * computes or validates anything. The remaining values are only as current as the last caller left
 * them, and the end time is not checked against the start time.
 */
using System;

namespace ValdaDex.Model
{
    public class Contract
	{
		private string strcode;
        private string strtype;
        private string strname;
        private string strguestcode;
        /// <summary>
        /// GoodId holds a string of the same type as Goods.GoodId, and nothing here checks that a
        /// matching Goods record exists.
        /// </summary>
        private string goodid;
        private decimal decprice;
        private System.DateTime datstime;
        /// <summary>
        /// The field datetime is spelled in lower case and is distinct from the System.DateTime
        /// type only because C# is case sensitive; the datETime property reads and writes it.
        /// </summary>
        private System.DateTime datetime;
        private decimal decprenum;
        /// <summary>
        /// decRemain and decRemainMoney are stored, not derived. Changing decPreNum, decPrice or
        /// decPreMoney leaves them as they were, so on a new object both stay at 0.
        /// </summary>
        private decimal decremain;
        private decimal decpremoney;
        private decimal decremainmoney;
        /// <summary>
        /// The state is free text: the class defines no allowed values and accepts null or empty
        /// strings.
        /// </summary>
        private string strcontractstate;
        private string strusername;
        private System.DateTime datregtime;
        private string strremark;
        public string strCode
        {
            set { this.strcode = value; }
            get { return this.strcode; }
        }
        public string strType
        {
            set { this.strtype = value; }
            get { return this.strtype; }
        }
        public string strName
        {
            set { this.strname = value; }
            get { return this.strname; }
        }
        public string strGuestCode
        {
            set { this.strguestcode = value; }
            get { return this.strguestcode; }
        }
        public string GoodId
        {
            set { this.goodid = value; }
            get { return this.goodid; }
        }
        public decimal decPrice
        {
            set { this.decprice = value; }
            get { return this.decprice; }
        }
        public DateTime datSTime
        {
            set { this.datstime = value; }
            get { return this.datstime; }
        }
        public DateTime datETime
        {
            set { this.datetime = value; }
            get { return this.datetime; }
        }
        public decimal decPreNum
        {
            set { this.decprenum = value; }
            get { return this.decprenum; }
        }
        public decimal decRemain
        {
            set { this.decremain = value; }
            get { return this.decremain; }
        }
        public decimal decPreMoney
        {
            set { this.decpremoney = value; }
            get { return this.decpremoney; }
        }
        public decimal decRemainMoney
        {
            set { this.decremainmoney = value; }
            get { return this.decremainmoney; }
        }
        public string strContractState
        {
            set { this.strcontractstate = value; }
            get { return this.strcontractstate; }
        }
        public string strUserName
        {
            set { this.strusername = value; }
            get { return this.strusername; }
        }
        /// <summary>
        /// datRegTime is not stamped when the object is created and reads as DateTime.MinValue
        /// until it is assigned.
        /// </summary>
        public DateTime datRegTime
        {
            set { this.datregtime = value; }
            get { return this.datregtime; }
        }
        public string strRemark
        {
            set { this.strremark = value; }
            get { return this.strremark; }
        }
	}
}
