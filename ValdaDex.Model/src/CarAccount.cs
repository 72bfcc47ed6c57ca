/*
 * Holds one car record as a set of mutable values. Every property reads and writes its own private
 * field, with no checks, conversion or events, so the object stores exactly what callers put in.
 */
using System;

namespace ValdaDex.Model
{
    public class CarAccount
	{
		private string caraccountid;
        private string carno;
        /// <summary>
        /// RfidNo is plain text, and no format, length or uniqueness check is made on it here.
        /// </summary>
        private string rfidno;
        /// <summary>
        /// Tare is a decimal, so a new object reports 0 rather than a missing value until a caller
        /// sets CarTare.
        /// </summary>
        private decimal cartare;
        private string cartype;
        /// <summary>
        /// Left unset, RegTime returns default(DateTime), which is DateTime.MinValue, not the
        /// current time.
        /// </summary>
        private System.DateTime regtime;
        private string opman;
        private string str1;
        private string str2;
        private string str3;
        public string CarAccountID
        {
            set { this.caraccountid = value; }
            get { return this.caraccountid; }
        }
        public string CarNo
        {
            set { this.carno = value; }
            get { return this.carno; }
        }
        public string RfidNo
        {
            set { this.rfidno = value; }
            get { return this.rfidno; }
        }
        public decimal CarTare
        {
            set { this.cartare = value; }
            get { return this.cartare; }
        }
        public string CarType
        {
            set { this.cartype = value; }
            get { return this.cartype; }
        }
        public DateTime RegTime
        {
            set { this.regtime = value; }
            get { return this.regtime; }
        }
        public string OpMan
        {
            set { this.opman = value; }
            get { return this.opman; }
        }
        /// <summary>
        /// Str1 to Str3 are spare string slots that this class gives no meaning, and they start as
        /// null.
        /// </summary>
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
	}
}
