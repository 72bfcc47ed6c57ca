namespace WireLessAlarmService
{
    /// <summary>
    /// 短信用户：接收告警短信的用户（tbSMSUser）
    /// </summary>
    public class frmQuerySMSUser : frmQueryTable
    {
        /// <summary>
        /// Three headers, widths and fields, matched by position and ordered by intCode.
        /// </summary>
        public frmQuerySMSUser()
            : base("短信用户", "SELECT * FROM tbSMSUser ORDER BY intCode",
                new string[] { "编号", "用户名", "手机号码" },
                new int[] { 80, 150, 200 },
                new string[] { "intCode", "strUserName", "strPhone" })
        {
        }
    }
}
