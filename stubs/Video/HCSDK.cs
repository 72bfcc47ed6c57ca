// Stand-in for the Hikvision network video SDK (HCSDK): saves a blank frame (channel, time) as the snapshot; no device.
namespace DotNet.Common.Video
{
    /// <summary>
    /// 海康监控设备（替身：无设备）
    /// </summary>
    public class HCSDK
    {
        public HCSDK(string strServerIP, int intPort, string strAdminName, string strAdminPsw, string strChannelCounts, string strHeadChannel, string strBackChannel)
        {
        }

        /// <summary>
        /// 抓拍通道画面，保存到 路径\文件名
        /// </summary>
        public void SavePicture(string strChannel, string strPath, string strFileName)
        {
            VC4000.SaveFrame(strChannel, strPath, strFileName);
        }
    }
}
