namespace WireLessAlarmService
{
    /// <summary>
    /// 遥控信号地址：打开在 frmQuery 的遥控信号页
    /// </summary>
    public class frmQuerySignalAddress : frmQuery
    {
        public frmQuerySignalAddress() : base(2)
        {
            this.Text = "遥控信号地址";
        }
    }
}
