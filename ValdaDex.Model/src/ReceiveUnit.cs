/*
 * Holds one receiving unit as eight string values: an identifier, a name, a mnemonic code and five
 * spare values. Each public property only stores into or returns its private field, with no
 * trimming, validation or defaulting, so a new instance reports null for every value until it is
 * set.
 */
using System;

namespace ValdaDex.Model
{
	/// <summary>
	/// 收货单位信息类。
	/// </summary>
	public class ReceiveUnit
	{
		/// <summary>
		/// The empty constructor assigns nothing, so callers set each value they need through the
		/// properties.
		/// </summary>
		public ReceiveUnit()
		{}
		#region Model
		/// <summary>
		/// Each lowercase field backs the property of the same name below, one to one.
		/// </summary>
		private string receiveunitid;
		private string receiveunitname;
		private string receiveunitcode;
		private string str1;
		private string str2;
		private string str3;
		private string str4;
		private string str5;
		/// <summary>
		/// 收货单位编号
		/// </summary>
		public string ReceiveUnitID
		{
			set { this.receiveunitid = value; }
			get { return this.receiveunitid; }
		}
		/// <summary>
		/// 收货单位名称
		/// </summary>
		public string ReceiveUnitName
		{
			set { this.receiveunitname = value; }
			get { return this.receiveunitname; }
		}
		/// <summary>
		/// 助记符
		/// </summary>
		public string ReceiveUnitCode
		{
			set { this.receiveunitcode = value; }
			get { return this.receiveunitcode; }
		}
		/// <summary>
		/// 备用字段1
		/// </summary>
		public string Str1
		{
			set { this.str1 = value; }
			get { return this.str1; }
		}
		/// <summary>
		/// 备用字段2
		/// </summary>
		public string Str2
		{
			set { this.str2 = value; }
			get { return this.str2; }
		}
		/// <summary>
		/// 备用字段3
		/// </summary>
		public string Str3
		{
			set { this.str3 = value; }
			get { return this.str3; }
		}
		/// <summary>
		/// 备用字段4
		/// </summary>
		public string Str4
		{
			set { this.str4 = value; }
			get { return this.str4; }
		}
		/// <summary>
		/// 备用字段5
		/// </summary>
		public string Str5
		{
			set { this.str5 = value; }
			get { return this.str5; }
		}
		#endregion Model
	}
}
