/*
 * Holds a truck type's code, name, maximum and minimum weights, registration time, user and remark
 * as plain settable properties with no validation.
 */
using System;

namespace ValdaDex.Model
{
    public class TruckType
	{
		private string strcode;
        private string strname;
        /// <summary>
        /// decMaxWet and decMinWet are independent decimals that default to 0. The class does not
        /// compare them, so 40 and 55 can be stored in either order.
        /// </summary>
        private decimal decmaxwet;
        private decimal decminwet;
        private System.DateTime datregtime;
        private string strusername;
        private string strremark;
        public string strCode
        {
            set { this.strcode = value; }
            get { return this.strcode; }
        }
        public string strName
        {
            set { this.strname = value; }
            get { return this.strname; }
        }
        public decimal decMaxWet
        {
            set { this.decmaxwet = value; }
            get { return this.decmaxwet; }
        }
        public decimal decMinWet
        {
            set { this.decminwet = value; }
            get { return this.decminwet; }
        }
        /// <summary>
        /// datRegTime is not set on creation and reads as DateTime.MinValue until it is assigned.
        /// </summary>
        public DateTime datRegTime
        {
            set { this.datregtime = value; }
            get { return this.datregtime; }
        }
        public string strUserName
        {
            set { this.strusername = value; }
            get { return this.strusername; }
        }
        public string strRemark
        {
            set { this.strremark = value; }
            get { return this.strremark; }
        }
	}
}
