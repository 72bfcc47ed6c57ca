/*
 * Records one card's code, a number, a strGuset value, a state, its send and recycle times, who
 * registered it and when, a remark and three spare strings. The properties are plain field
 * wrappers, so the class keeps no link between the state and the two times.
 */
using System;

namespace ValdaDex.Model
{
    public class IcInfo
	{
		private string striccode;
        private string strcynum;
        /// <summary>
        /// The field and the property are both spelled strGuset, and any code that reads this value
        /// must use that exact name.
        /// </summary>
        private string strguset;
        private string strstate;
        /// <summary>
        /// DateTime is a non-nullable value type here, so an unassigned datSendTime or
        /// datRecycleTime reads as DateTime.MinValue rather than null.
        /// </summary>
        private System.DateTime datsendtime;
        private System.DateTime datrecycletime;
        private string strusername;
        private System.DateTime datregtime;
        private string strremark;
        /// <summary>
        /// strStr1 to strStr3 are spare string slots with no meaning given by this class.
        /// </summary>
        private string strstr1;
        private string strstr2;
        private string strstr3;
        public string strIcCode
        {
            set { this.striccode = value; }
            get { return this.striccode; }
        }
        public string strCyNum
        {
            set { this.strcynum = value; }
            get { return this.strcynum; }
        }
        public string strGuset
        {
            set { this.strguset = value; }
            get { return this.strguset; }
        }
        public string strState
        {
            set { this.strstate = value; }
            get { return this.strstate; }
        }
        public DateTime datSendTime
        {
            set { this.datsendtime = value; }
            get { return this.datsendtime; }
        }
        public DateTime datRecycleTime
        {
            set { this.datrecycletime = value; }
            get { return this.datrecycletime; }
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
        public string strStr1
        {
            set { this.strstr1 = value; }
            get { return this.strstr1; }
        }
        public string strStr2
        {
            set { this.strstr2 = value; }
            get { return this.strstr2; }
        }
        public string strStr3
        {
            set { this.strstr3 = value; }
            get { return this.strstr3; }
        }
	}
}
