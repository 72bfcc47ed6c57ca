namespace WireLessAlarmService
{
    /// <summary>
    /// 短信查询：告警信息（tbAlarmInfo）的短信内容与发送标志
    /// </summary>
    public class frmQuerySMS : frmQueryTable
    {
        /// <summary>
        /// Newest codes first, since it orders by strCode descending. Six columns are matched by
        /// position.
        /// </summary>
        public frmQuerySMS()
            : base("短信查询", "SELECT * FROM tbAlarmInfo ORDER BY strCode DESC",
                new string[] { "编号", "磅房名称", "信号类型", "检测时间", "短信内容", "发送标志" },
                new int[] { 150, 100, 80, 160, 300, 80 },
                new string[] { "strCode", "strClientName", "strChannelType", "datCheckTime", "strSMSInfo", "strSMSFlag" })
        {
        }
    }
}
