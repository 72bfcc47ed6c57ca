/*
 * Declares value types and enums for use with a native video and alarm device SDK: alarm-channel
 * state, callback message codes, audio formats, configuration type and command codes, buffer
 * limits, image colour settings and fixed-size configuration records. Nothing in these
 * declarations calls into native code. The structs with embedded arrays rely on sequential layout
 * and fixed array sizes, so their field order and SizeConst values have to match the native
 * layout.
 */
using System;
using System.Runtime.InteropServices;
using System.Web.SessionState;

namespace WireLessAlarmService
{
    #region 报警设备状态
    //报警设备状态
    //视频检详头设备状态
    public struct ALARM_CONTROL
    {
        /// <summary>
        /// This struct holds two 16-bit fields. C# structs default to sequential layout, so it
        /// marshals as four bytes.
        /// </summary>
        public ushort index;  //信道编号
        public ushort state;  //状态
    }
    #endregion


    #region OnMessage消息值
    /// <summary>
    /// The codes fall into two groups: 0x11xx for the basic alarms and 0x21xx for the _EX variants.
    /// </summary>
    public enum CALLBACK_TYPE : int
    {
        DH_COMM_ALARM = 0x00001100, // 报警信息
        DH_SHELTER_ALARM = 0x00001101, // 视频遮挡报警
        DH_DISK_FULL_ALARM = 0x00001102, //上传信息
        DH_DISK_ERROR_ALARM = 0x00001103, //上传信息
        DH_SOUND_DETECT_ALARM = 0x00001104, // 音频报警信息
        DH_ALARM_DECODER_ALARM = 0x00001105, //解码卡报警

        DH_ALARM_ALARM_EX = 0x00002101,  // 报警信息
        DH_MOTION_ALARM_EX = 0x00002102, // 动态检测报警信息
        DH_VIDEOLOST_ALARM_EX = 0x00002103, // 视频丢失报警信息
        DH_SHELTER_ALARM_EX = 0x00002104,  // 视频遮挡报警信息
        DH_SOUND_DETECT_ALARM_EX = 0x00002105, // 音频检测报警信息
        DH_DISKFULL_ALARM_EX = 0x00002106, // 磁盘满报警信息
        DH_DISKERROR_ALARM_EX = 0x00002107, // 磁盘故障报警信息
    }

    #endregion

    # region 音频数据格式
    // 音频数据格式
    public enum AUDIO_TYPE : int
    {
        /// <summary>
        /// 101 is listed before 100; only the values matter, not their order.
        /// </summary>
        T_AUDIO16 = 101, //   /*硬件压缩 16K 采样*/
        T_AUDIO8 = 100,// /*硬件压缩 8k采样*/
    }
    #endregion

    #region 参数格式

    // 能力集获取参数
    public enum CFG_TYPE : int
    {
        /// <summary>
        /// The values are not contiguous: 0x09 is absent, and CFG_COLOR (0x7E) and CFG_ALL (0x7F)
        /// sit well above the numbered types.
        /// </summary>
        CFG_GENERAL = 0x00000000,
        CFG_COMM = 0x00000001,
        CFG_NET = 0x00000002,
        CFG_RECORD = 0x00000003,
        CFG_CAPTURE = 0x00000004,
        CFG_PTZ = 0x00000005,
        CFG_DETECT = 0x00000006,
        CFG_ALARM = 0x00000007,
        CFG_DISPLAY = 0x00000008,
        CFG_TITLE = 0x0000000a,
        CFG_MAIL = 0x0000000b,
        CFG_EXCAPTURE = 0x0000000c,
        CFG_PPPOE = 0x0000000d,
        CFG_DDNS = 0x0000000e,
        CFG_SNIFFER = 0x0000000F,
        CFG_DSPINFO = 0x00000010,
        CFG_COLOR = 0x7E,
        CFG_ALL = 0x7F,
    }
    #endregion

    //缓存大小
    public enum BUF_TYPE : int
    {
        /// <summary>
        /// The four buffer kinds are numbered 1 to 4, video before audio, and source before render.
        /// </summary>
        BUF_VIDEO_SRC = 1,
        BUF_AUDIO_SRC = 2,
        BUF_VIDEO_RENDER = 3,
        BUF_AUDIO_RENDER = 4
    }

    public enum DATABUF_SIZE : int
    {
        /// <summary>
        /// 1024 * 100000 is 102,400,000 and 1024 * 50 is 51,200. Both fit within the int base type.
        /// </summary>
        SOURCE_BUF_MAX = 1024 * 100000,
        SOURCE_BUF_MIN = 1024 * 50
    }

    public enum BUF_FRAME_NUM : int
    {
        /// <summary>
        /// Together the two members bound the frame count between 6 and 50.
        /// </summary>
        MAX_DIS_FRAMES = 50,
        MIN_DIS_FRAMES = 6
    }
    #region 实时视频颜色设置
    // 图像亮度 
    [StructLayout(LayoutKind.Sequential)]
    public struct COLOR_STRUCT
    {
        /// <summary>
        /// Four consecutive 32-bit ints with sequential layout, 16 bytes in all. Nothing here
        /// enforces the stated ranges.
        /// </summary>
        public int pBrightness;                             /*亮度0-100*/
        public int pContrast;                               /*对比度 0-100 */
        public int pSaturation;                             /*饱和度0-100*/
        public int pHue;                                  /*色度0-100 */
    }
    #endregion

    #region 其它配置信息

    //高级配置枚举
    public enum CONFIG_COMMAND : int
    {
        /// <summary>
        /// The command codes run from 1 to 16 without gaps.
        /// </summary>
        DH_DEV_DEVICECFG = 1,              // 设备参数(对应结构体DHDEV_SYSTEM_ATTR_CFG)
        DH_DEV_NETCFG = 2,             // 网络配置(对应结构体DHDEV_NET_CFG)
        DH_DEV_CHANNELCFG = 3,             // 通道配置（对应结构体DHDEV_CHANNEL_CFG）
        DH_DEV_PREVIEWCFG = 4,             // 预览配(对应结构体DHDEV_PREVIEW_CFG
        DH_DEV_RECORDCFG = 5,              // 录象配置(对应结构体DHDEV_RECORD_CFG)
        DH_DEV_COMMCFG = 6,                // 串口配置(对应结构体DHDEV_COMM_CFG)
        DH_DEV_ALARMCFG = 7,               // 报警设置(对应结构体DHDEV_ALARM_SCHEDULE)
        DH_DEV_TIMECFG = 8,                // 时间配置(对应结构体DHDEV_TIME)
        DH_DEV_TALKCFG = 9,                // 对讲参数(对应结构体DHDEV_TALK_CFG)
        DH_DEV_AUTOMTCFG = 10,             // 自动维护配置(对应结构体DHDEV_AUTO_MT_CFG)
        DH_DEV_VEDIO_MARTIX = 11,      //视频矩阵属性(对应结构体VIDEO_MATRIX_ATTR)
        DH_DEV_MULTI_DDNS = 12,  //额外DDNS参数(对应结构体DEV_MULTI_DDNS_CFG)
        DH_DEV_SNAP_CFG = 13,             //图象抓拍配置(对应结构体DEV_SNAP_CFG)
        DH_DEV_WEB_URL_CFG = 14,             //设备Web配置(对应结构体DEV_WEB_URL_CFG)
        DH_DEV_FTP_PROTO_CFG = 15,      //Ftp协议配置(对应结构体DEV_FTP_PROTO_CFG)
        DH_DEV_INTERVIDEO_CFG = 16,      //视联网平台配置(对应结构体DEV_INTERVIDEO_CFG)
    }


    //通道设备信息
    public struct DEVCHANNEL_INFO
    {
        /// <summary>
        /// Name is a managed string with no marshalling attribute, and the handles are plain Int32
        /// values.
        /// </summary>
        public string Name;                             //通道名 
        public bool blnRealPlay;                        //这个通道的是否正在预览
        public Int32 RealPlayHandle;                    //这个通道预览的句柄，如果没有预览值就为0
        public bool blnPlayBack;                        //这个通道是否正在回放
        public Int32 PlayBackHandle;
        public Int32 Bright;                             //亮度
        public Int32 Contrast;                           //对比度
        public Int32 Humidity;                           //饱和度
    }
    #region 配置
    //自动维护配置
    public struct DHDEV_AUTOMT_CFG
    {
        /// <summary>
        /// reserved must be created with exactly 13 bytes before the struct is marshalled, because
        /// the marshaller throws when a ByValArray's length differs from SizeConst. The 4-byte
        /// dwSize, three option bytes and 13 reserved bytes give 4 + 3 + 13 = 20 bytes.
        /// </summary>
        public uint dwSize;
        public byte byAutoRebootDay;                                       // 0:不重启 1:每天 2:星期一 3:星期二 4:星期三5:星期四 6:星期五 7:星期六 8:星期日
        public byte byAutoRebootTime;                                         // 0:0:00  1:1:00  2:2:00 ......23:23:00
        public byte byAutoDeleteFilesTime;                                     // 0 表示不删除，大于0的值表示删除前面正数第几天的文件
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13)]
        public byte[] reserved;
    }

    //普通报警
    // 报警设置配置
    public struct DHDEV_ALARM_SCHEDULE
    {
        public uint dwSize;
        /// <summary>
        /// Each of these five arrays must hold exactly 16 elements when marshalled, or the
        /// marshaller throws.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)] 
        public DH_ALARMIN_CFG[] struLocalAlmIn;                                // 本地报警
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)] 
        public DH_ALARMIN_CFG[] struNetAlmIn;                                // 网络报警
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)] 
        public DH_MOTION_DETECT_CFG[] struMotion;                          // 动态检测报警
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)] 
        public DH_VIDEO_LOST_CFG[] struVideoLost;                          // 视频丢失报警
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)] 
        public DH_BLIND_CFG[] struBlind;                                    // 视频遮挡报警
        public DH_DISK_ALARM_CFG struDiskAlarm;                              // 硬盘空间检测报警(满/错误)
        public DH_NETBROKEN_ALARM_CFG struNetBrokenAlarm;                  // 网络异常检测报警
    }
    #endregion
    #endregion
}
