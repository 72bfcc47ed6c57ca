using System.Diagnostics;

namespace fenrono.CZGL.Library
{
    /// <summary>
    /// 关闭电脑
    /// </summary>
    public class CloseComputer
    {
        /// <summary>
        /// 调用系统的关机命令立即关机
        /// </summary>
        public void ExitWin()
        {
            Process.Start("shutdown", "-s -t 0");
        }
    }
}
