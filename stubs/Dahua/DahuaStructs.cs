// Stand-in for the Dahua NetSDK wrapper's struct declarations that WireLessAlarm names (dhnetsdk.cs, WireLessAlarm.cs) and does not declare; nothing marshals them, so they carry no fields.
namespace WireLessAlarmService
{
    #region 设备属性、网络配置
    public struct DH_VERSION_INFO { }          //版本信息
    public struct DH_DSP_ENCODECAP { }         //DSP能力描述
    public struct DH_ETHERNET { }              //以太网口
    public struct DH_REMOTE_HOST { }           //远程主机
    #endregion

    #region 报警设置
    public struct DH_ALARMIN_CFG { }           //报警输入
    public struct DH_MOTION_DETECT_CFG { }     //动态检测
    public struct DH_VIDEO_LOST_CFG { }        //视频丢失
    public struct DH_BLIND_CFG { }            //视频遮挡
    public struct DH_DISK_ALARM_CFG { }        //硬盘报警
    public struct DH_NETBROKEN_ALARM_CFG { }   //网络异常
    #endregion
}
