/*
 * Represents one operation log entry: an id, the operator and weigh room names, a text
 * description, a time, an integer status and three reserved strings. The properties only store and
 * return their fields, so the id and time are whatever the caller supplies.
 */
using System;

namespace ValdaDex.Model
{
    public class OperationLog
	{
		private string operationlogid;
        private string operatorname;
        private string weightroomname;
        private string detailsoperate;
        /// <summary>
        /// OperationTime uses the System prefix even though the file imports System; both spellings
        /// name the same type.
        /// </summary>
        private System.DateTime operationtime;
        /// <summary>
        /// The status is a bare int that defaults to 0, and this class defines no status codes.
        /// </summary>
        private int operationlogstatus;
        /// <summary>
        /// ReservedField1 to ReservedField3 carry no defined meaning and start as null.
        /// </summary>
        private string reservedfield1;
        private string reservedfield2;
        private string reservedfield3;
		public string OperationLogID
        {
            set { this.operationlogid = value; }
            get { return this.operationlogid; }
        }
        public string OperatorName
        {
            set { this.operatorname = value; }
            get { return this.operatorname; }
        }
        public string WeightRoomName
        {
            set { this.weightroomname = value; }
            get { return this.weightroomname; }
        }
        public string DetailsOperate
        {
            set { this.detailsoperate = value; }
            get { return this.detailsoperate; }
        }
        public System.DateTime OperationTime
        {
            set { this.operationtime = value; }
            get { return this.operationtime; }
        }
        public int OperationLogStatus
        {
            set { this.operationlogstatus = value; }
            get { return this.operationlogstatus; }
        }
        public string ReservedField1
        {
            set { this.reservedfield1 = value; }
            get { return this.reservedfield1; }
        }
        public string ReservedField2
        {
            set { this.reservedfield2 = value; }
            get { return this.reservedfield2; }
        }
        public string ReservedField3
        {
            set { this.reservedfield3 = value; }
            get { return this.reservedfield3; }
        }
	}
}
