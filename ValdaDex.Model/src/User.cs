/*
 * Holds one user as seven strings: id, name, password, right, code and two spare values. Each
 * property is a plain get/set on its private field with no checks, so the password and right are
 * kept exactly as given and unset values stay null.
 */
using System;

namespace ValdaDex.Model
{
	/// <summary>
	/// 用户信息类。
	/// </summary>
	public class User
	{
		public User()
		{}
		#region Model
		private string userid;
		private string username;
		private string userpassword;
		private string userright;
		/// <summary>
		/// usercode backs UserCode; the spare fields begin at str2, and this type has no str1.
		/// </summary>
		private string usercode;
		private string str2;
		private string str3;
		/// <summary>
		/// 用户编号
		/// </summary>
		public string UserID
		{
			set { this.userid = value; }
			get { return this.userid; }
		}
		/// <summary>
		/// 用户名
		/// </summary>
		public string UserName
		{
			set { this.username = value; }
			get { return this.username; }
		}
		/// <summary>
		/// 用户密码
		/// </summary>
		public string UserPassword
		{
			set { this.userpassword = value; }
			get { return this.userpassword; }
		}
		/// <summary>
		/// 身份（用户权限）
		/// </summary>
		public string UserRight
		{
			set { this.userright = value; }
			get { return this.userright; }
		}
		/// <summary>
		/// 助记符
		/// </summary>
		public string UserCode
		{
			set { this.usercode = value; }
			get { return this.usercode; }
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
		#endregion Model
	}
}
