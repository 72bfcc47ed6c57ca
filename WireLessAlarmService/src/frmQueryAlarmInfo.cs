namespace WireLessAlarmService
{
    /// <summary>
    /// 遥控信息：打开在 frmQuery 的告警信息页
    /// </summary>
    public class frmQueryAlarmInfo : frmQuery
    {
        public frmQueryAlarmInfo() : base(0)
        {
            this.Text = "遥控信息";
        }
    }
}
