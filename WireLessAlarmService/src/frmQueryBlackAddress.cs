namespace WireLessAlarmService
{
    /// <summary>
    /// 过滤地址：过滤的遥控地址（tbBlackAddress）
    /// </summary>
    public class frmQueryBlackAddress : frmQueryTable
    {
        /// <summary>
        /// Headers, widths and fields match by position. Here there are three columns, ordered by
        /// intCode.
        /// </summary>
        public frmQueryBlackAddress()
            : base("过滤地址", "SELECT * FROM tbBlackAddress ORDER BY intCode",
                new string[] { "编号", "遥控地址", "备注" },
                new int[] { 80, 200, 300 },
                new string[] { "intCode", "strAddress", "strRemark" })
        {
        }
    }
}
