namespace WireLessAlarmService
{
    /// <summary>
    /// 开关机记录：打开在 frmQuery 的开关机记录页
    /// </summary>
    public class frmQuerySwitchRecord : frmQuery
    {
        public frmQuerySwitchRecord() : base(1)
        {
            this.Text = "开关机记录";
        }
    }
}
