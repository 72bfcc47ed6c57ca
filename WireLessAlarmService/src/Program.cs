using System;
using System.Configuration;
using System.Windows.Forms;

namespace WireLessAlarmService
{
    /// <summary>
    /// ConnType is read once when the class is first used. A missing setting gives 0, since
    /// Convert.ToInt32(null) returns 0.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 连接类型：0 客户端库，其他 服务器库（App.config 的 ConnType）
        /// </summary>
        public static int ConnType = Convert.ToInt32(ConfigurationManager.AppSettings["ConnType"]);

        /// <summary>
        /// 应用程序的主入口点
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmServerMain());
        }
    }
}
