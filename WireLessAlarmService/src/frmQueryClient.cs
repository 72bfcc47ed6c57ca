namespace WireLessAlarmService
{
    /// <summary>
    /// 磅房信息：各磅房（tbShareDataBase）的当前数据
    /// </summary>
    public class frmQueryClient : frmQueryTable
    {
        /// <summary>
        /// Eleven headers, widths and fields, matched by position. The last column shows intCount.
        /// </summary>
        public frmQueryClient()
            : base("磅房信息", "SELECT * FROM tbShareDataBase ORDER BY strClientCode",
                new string[] { "磅房编号", "信号类型", "检测值", "车号", "客户名称", "RFID", "IC卡号", "司磅员", "刷卡时间", "重量", "报警状态" },
                new int[] { 100, 80, 80, 90, 120, 90, 90, 80, 150, 80, 80 },
                new string[] { "strClientCode", "strChannelType", "decCheatValue", "strTruckNumber", "strGuestName", "strRFID", "strIcCard", "strOperatorName", "datIcDateTime", "decTruckWeight", "intCount" })
        {
        }
    }
}
