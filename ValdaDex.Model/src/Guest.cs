/*
 * Holds a guest's code, name, type, help code, address, phone, contact name, the registering user
 * and time, a remark and three spare strings. Every value is a settable property with no
 * validation, so empty, null or repeated codes are kept as given. All fields except datRegTime are
 * strings.
 */
using System;

namespace ValdaDex.Model
{
    public class Guest
	{
		private string strguestcode;
        private string strguestname;
        private string strguesttype;
        /// <summary>
        /// strHelpCode is stored as given, and nothing here derives it from strGuestName.
        /// </summary>
        private string strhelpcode;
        private string straddress;
        /// <summary>
        /// The phone is kept as a string, so leading zeros and separators survive exactly as
        /// entered.
        /// </summary>
        private string strgphone;
        private string strlinkname;
        private string strusername;
        /// <summary>
        /// datRegTime is never stamped by the class, and an unset value reads as DateTime.MinValue.
        /// </summary>
        private System.DateTime datregtime;
        private string strremark;
        /// <summary>
        /// Str1 to Str3 have no meaning defined here and are null until assigned.
        /// </summary>
        private string str1;
        private string str2;
        private string str3;
        public string strGuestCode
        {
            set { this.strguestcode = value; }
            get { return this.strguestcode; }
        }
        public string strGuestName
        {
            set { this.strguestname = value; }
            get { return this.strguestname; }
        }
        public string strGuestType
        {
            set { this.strguesttype = value; }
            get { return this.strguesttype; }
        }
        public string strHelpCode
        {
            set { this.strhelpcode = value; }
            get { return this.strhelpcode; }
        }
        public string strAddress
        {
            set { this.straddress = value; }
            get { return this.straddress; }
        }
        public string strGPhone
        {
            set { this.strgphone = value; }
            get { return this.strgphone; }
        }
        public string strLinkName
        {
            set { this.strlinkname = value; }
            get { return this.strlinkname; }
        }
        public string strUserName
        {
            set { this.strusername = value; }
            get { return this.strusername; }
        }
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
