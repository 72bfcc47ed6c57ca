using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Web;
using System.Net.Sockets;
namespace WireLessAlarmService
{
    /// <summary>
    /// 错误信息结构
    /// </summary>
    public struct OPERATION_INFO
    {
        public string errCode;   //错误代码
        public string errMessage;       //错误信息

        /// <summary>
        /// 格式输出错误信息[errcode:errmsg]!
        /// </summary>
        /// <param name="FormatStyle">输出格式(大小写不敏感)</param>
        /// <returns></returns>
        public string ToString(string FormatStyle)
        {
            string Result = FormatStyle;

            // An empty format falls back to the default pattern, giving for example "42:Timeout!".
            // A null format throws on Length.
            if (Result.Length == 0) Result = "errcode:errmsg!";

            // Upper-casing makes the placeholders case-insensitive. It also upper-cases any
            // literal text in the format. The code and message are inserted afterwards, so they
            // keep their own case. Example: "Err errcode" with errCode "42" becomes "ERR 42".
            Result = Result.ToUpper();
            // ERRCODE is replaced before ERRMSG. A null errCode or errMessage removes its
            // placeholder.
            Result = Result.Replace("ERRCODE", errCode);
            Result = Result.Replace("ERRMSG", errMessage);

            return Result;
        }
    }

    /// <summary>
    /// 用户信息结构：
    /// </summary>
    public struct USER_INFO
    {
        /// <summary>
        /// Structs default to sequential layout, so declaration order and every SizeConst must
        /// match the native record. Reordering fields or changing sizes shifts every later field.
        /// </summary>
        public uint dwID;               //用户ID号
        public uint dwGroupID;          //用户所在组ID号
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] name;        //用户名
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] passWord;    //密码
        /// <summary>
        /// rights has room for 100 entries, and dwRightNum says how many of them are meaningful.
        /// </summary>
        public uint dwRightNum;         //该用户所拥有的权限数
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
        public uint[] rights;      //用户权限列表
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] memo;           //备注信息
        public uint dwReusable;      //保留（特殊用途）

        /// <summary>
        /// The argument is ignored. Use this constructor to get arrays of exactly the SizeConst
        /// lengths. Marshaling an embedded array whose length differs from SizeConst fails, and the
        /// default struct value leaves all arrays null.
        /// </summary>
        public USER_INFO(string st)
        {
            this.dwID = 0;
            this.dwGroupID = 0;
            this.dwRightNum = 0;
            this.dwReusable = 0;
            this.name = new byte[8];
            this.passWord = new byte[8];
            this.rights = new uint[100];
            this.memo = new byte[32];
        }
    }


    /// <summary>
    /// 用户组信息结构：
    /// </summary>
    public struct USER_GROUP_INFO
    {
        public uint dwID;               //用户组ID号
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] name;  //名称
        public uint dwRightNum;         //该组内的权限数
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
        public uint[] rights;      //权限列表
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] memo;           //备注信息

        /// <summary>
        /// As in USER_INFO, this constructor allocates arrays at the SizeConst lengths and ignores
        /// its argument.
        /// </summary>
        public USER_GROUP_INFO(string strP)
        {
            this.dwID = 0;
            this.name = new byte[8];
            this.dwRightNum = 0;
            this.rights = new uint[100];
            this.memo = new byte[32];
        }
    }
    //系统设备属性结构

    /// <summary>
    /// 设备属性结构 - DHDEV_SYSTEM_ATTR_CFG
    /// </summary>
    public struct DHDEV_SYSTEM_ATTR_CFG
    {
        /// <summary>
        /// Declaration order is the native layout. stVersion and stDspEncodeCap are embedded by
        /// value, so their sizes move every later field.
        /// </summary>
        public uint dwSize;
        public DH_VERSION_INFO stVersion;                   //版本信息
        public DH_DSP_ENCODECAP stDspEncodeCap;         //DSP能力描述
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 48)]
        public byte[] szDevSerialNo;               //序列号
        public byte byDevType;//设备类型, 见DEVICE_TYPE
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] szDevType;                    //设备型号，按照型号来分配
        public byte byVideoCaptureNum;                      //视频通道数，保持原来的定义
        public byte byAudioCaptureNum;                      //音频通道数
        public byte byTalkInChanNum;                            //接入对讲路数
        public byte byTalkOutChanNum;                       //对讲输出路数
        public byte byDecodeChanNum;                            //本地解码通道数
        public byte byAlarmInNum;                           //报警输入个数
        public byte byAlarmOutNum;                          //报警输出路数
        public byte byNetIONum;                         //网络输入/输出路数
        public byte byUsbIONum;                         //Usb输入/输出路数
        public byte byIdeIONum;                         //Ide数目
        public byte byComIONum;                             //串口数目
        public byte byLPTIONum;                         //并口数目
        public byte byVgaIONum;                         //视频输出数目(不包含CVBS)
        public byte byIdeControlNum;                        //控制IDE的数目
        public byte byIdeControlType;                       //(bit0-2)0-control,1-mater,2-slave (bit7)0-不支持热插拔 1-支持热插拔
        public byte byCapability;                       //能力集 0:无 1:PB回放时抓图 2:NPB抓图
        public byte byMatrixOutNum;                         //(矩阵解码通道数)
        public byte byOverWrite;                            //("硬盘预录时覆盖方式", "LOOP_COVER"),	   "循环覆盖",		"是否覆盖".
        public byte byRecordLen;                            //("录象打包长度", "PACK_DURATION"),		   "视频打包长度",	"0 - 60 min".
        public byte byStartChanNo;                      //起始编号（0 或1）
        /// <summary>
        /// Under default packing this two-byte field is aligned on a 2-byte boundary, which can
        /// insert a padding byte before it. The native side must use the same packing.
        /// </summary>
        public ushort wDevNo;                           //防区编码
        public byte byVideoStandard;                        //视频制式
        public byte byDateFormat;                           //日期格式
        public byte byDateSprtr;                            //日期分割符
        public byte byTimeFmt;                              //时间制式
        public byte byReserved;                         //保留位

        public string DevSerialNo()
        {
            // Every byte, zeros included, is written in decimal with no separator. The 48 bytes
            // give 48 to 144 digits, and bytes {1, 23, 0} give "1230". A null array throws.
            string s = "";
            foreach (byte i in this.szDevSerialNo)
                s += i.ToString("D");
            return s;
        }
        public string DevType()
        {
            string serie = "";
            // Values without a case here return an empty string.
            switch (this.byDevType)
            {
                case 14:
                    serie = "DDNS服务器";
                    break;
                case 10:
                    serie = "MPEG4视豪录像机";
                    break;
                case 9:
                    serie = "MPEG4视通录像机";
                    break;
                case 4:
                    serie = "MPEG1二路录像机";
                    break;
                case 5:
                    serie = "MPEG4八路录像机";
                    break;
                case 7:
                    serie = "MPEG4十六录像机";
                    break;
                case 6:
                    serie = "MPEG4八路录像机";
                    break;
                case 11:
                    serie = "MPEG4视通二代增强型录像机";
                    break;
                case 12:
                    serie = "MPEG4网络视频服务器II代";
                    break;
                case 8:
                    serie = "MPEG4视新十六路录像机";
                    break;
                case 2:
                    serie = "非实时";
                    break;
                case 1:
                    serie = "非实时MACE";
                    break;
                case 13:
                    serie = "新标准配置协议";
                    break;
                case 3:
                    serie = "网络视频服务器";
                    break;
                case 0:
                    serie = "无";
                    break;

            }
            return serie;
        }
    }

    /// <summary>
    /// 主要的配置信息的结构 - DH_MAIL_CFG
    /// </summary>
    public struct DH_MAIL_CFG
    {
        /// <summary>
        /// Field order and SizeConst values define the native mail record, which DHDEV_NET_CFG
        /// embeds by value.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]		// 邮件服务的IP地址         
        public byte[] sMailIPAddr;
        public ushort wMailPort;		// 邮件服务的端口
        public ushort wReserved;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]// 邮件发送者的地址
        public byte[] sSenderAddr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] sUserName; 	// 用户名，即上面邮箱名
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] sUserPsw;	// 密码
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] sDestAddr;	// 邮件接收者的地址
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] sCcAddr;		// 邮件抄送地址
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] sBccAddr;	    // 邮件秘密抄送地址
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] sSubject;	// 邮件主题
        public string CcAddr()
        {
            string strs = "";
            char cc;
            // Each byte becomes one char, so text encoded with more than one byte per character is
            // not decoded. Zero bytes are skipped rather than ending the string, so bytes after a
            // terminator are still appended. A null array throws.
            foreach (byte c in this.sCcAddr)
            {
                cc = (char)c;
                if (cc != 0)
                    strs += cc.ToString();
            }
            return (strs);
        }
        /// <summary>
        /// This uses the same byte-to-char rule as CcAddr.
        /// </summary>
        public string BccAddr()
        {
            string strs = "";
            char cc;
            foreach (byte c in this.sBccAddr)
            {
                cc = (char)c;
                if (cc != 0)
                    strs += cc.ToString();
            }
            return (strs);
        }
        /// <summary>
        /// This uses the same rule as CcAddr: one char per byte, with zero bytes skipped.
        /// </summary>
        public string Subject()
        {
            string strs = "";
            foreach (byte c in this.sSubject)
            {
                if (c != 0)
                    strs += (char)c;
            }
            return strs;
        }
    }

    /// <summary>
    /// DHDEV_NET_CFG 设备的网络配置-对时等
    /// </summary>
    public struct DHDEV_NET_CFG
    {
        /// <summary>
        /// The layout follows the native record. stEtherNet embeds exactly two DH_ETHERNET entries,
        /// and each DH_REMOTE_HOST and struMail are embedded by value.
        /// </summary>
        public uint dwSize;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]    //16
        public byte[] sDevName;
        public ushort wTcpMaxConnectNum;		// TCP最大的连接数目
        public ushort wTcpPort;				// TCP端口号
        public ushort wUdpPort;				// UDP端口号
        public ushort wHttpPort;				// Http端口号
        public ushort wHttpsPort;		// Https端口号
        public ushort wSslPort;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public DH_ETHERNET[] stEtherNet;			// 以太网口,Ip，Netmask，Gateway信息
        public DH_REMOTE_HOST struAlarmHost;		// 报警主机参数
        public DH_REMOTE_HOST struLogHost;			// 日志主机参数
        public DH_REMOTE_HOST struSmtpHost;			// SMTP服务器参数
        public DH_REMOTE_HOST struMultiCast;		// 用于多播组播		
        public DH_REMOTE_HOST struNfs;
        public DH_REMOTE_HOST struPppoe;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] sPppoeIP;					// Ip地址
        public DH_REMOTE_HOST struDdns;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] sDdnsHostName;
        public DH_REMOTE_HOST struDns;
        public DH_MAIL_CFG struMail;

        /// <summary>
        /// This uses the same byte-to-char rule as DH_MAIL_CFG.CcAddr, with zero bytes skipped.
        /// </summary>
        public string DevName()
        {
            string s = "";
            char cc;
            foreach (byte c in this.sDevName)
            {
                cc = (char)c;
                if (cc != 0)
                    s += cc.ToString();
            }
            return s;
        }
    }
    /// <summary>
    /// 类中采用与服务端通讯方法（内存共享）
    /// </summary>
    public class SharedMemory
    {
        /// <summary>
        /// Both handles start as zero and are created on first use by any of the three methods
        /// below.
        /// </summary>
        private IntPtr G_MemoryFileHandle;
        private IntPtr G_HWeight;
        /// <summary>
        /// This holds the last value read by ReadFromMemory or assigned through WeightData.
        /// MemorySendData and ClearMemory do not update it.
        /// </summary>
        private double weightData;
        #region 内存操作API
        // 读取与创建内存文件共享的API函数 
        // Internal constant declared to make code more readable.
        //内存只读
        const int FILE_MAP_READ = 0x0004, FILE_MAP_ALL_ACCESS = 983071;


        /// <summary>
        /// Various Win32 API function calls and constant values are encapsulated in the SharedMemory
        /// class. This makes the Win32 API calls less confusing for the programmer to decipher.
        /// Use OpenFileMapping to open an existing file mapping object.
        /// </summary>
        /// <param name="dwDesiredAccess"></param>
        /// <param name="bInheritHandle"></param>
        /// <param name="lpName"></param>
        /// <returns></returns>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)] 
        private static extern IntPtr OpenFileMapping(
            int dwDesiredAccess,    // access to the object
            bool bInheritHandle,    // to inherit the handle at creation         
            string lpName);          // name of the file mapping object               

        /// <summary>
        /// Creates or opens a named or unnamed file-mapping object for a specified file
        /// </summary>
        /// <param name="hFile">A handle to the file from which to create a mapping object.</param>
        /// <param name="lpAttributes">Not used</param>
        /// <param name="flProtect">The protection for the file view when the file is mapped.</param>
        /// <param name="dwMaximumSizeHigh">The high-order DWORD of the maximum size of the file mapping object.</param>
        /// <param name="dwMaximumSizeLow">The low-order DWORD of the maximum size of the file mapping object.</param>
        /// <param name="lpName">The object name</param>
        /// <returns></returns>
        [DllImport("Kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr CreateFileMapping(
            IntPtr hFile,             // handle to file            
            IntPtr lpAttributes,      // security options
            uint flProtect,           // protection for mapping object
            uint dwMaximumSizeHigh,   // high-order object size
            uint dwMaximumSizeLow,    // low-order object size
            string lpName             // object name
            );

        /// <summary>
        /// Maps a view of a file into the address space of the calling process
        /// </summary>
        /// <param name="hFileMappingObject">A handle to a file mapping object</param>
        /// <param name="dwDesiredAccess">The type of access to a file mapping object</param>
        /// <param name="dwFileOffsetHigh">The high-order DWORD of the file offset where the view is to begin</param>
        /// <param name="dwFileOffsetLow">The low-order DWORD of the file offset where the view is to begin.</param>
        /// <param name="numBytes">The number of bytes of a file mapping to map to the view.</param>
        /// <returns></returns>
        [DllImport("Kernel32.dll")]
        private static extern IntPtr MapViewOfFile(
             IntPtr hFileMappingObject,    // A handle to a file mapping object            
             uint dwDesiredAccess,       // Type of access
             uint dwFileOffsetHigh,                    // High-order DWORD of file offset
             uint dwFileOffsetLow,                // Low-order DWORD of file offset
             uint dwNumberOfBytesToMap    // Number of bytes to map
             );

        /// <summary>
        /// Unmaps a mapped view of a file from the calling process's address space
        /// </summary>
        /// <param name="lpBaseAddress">Points to the base address of the mapped view to unmap</param>
        /// <returns></returns>
        [DllImport("Kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool UnmapViewOfFile(
               IntPtr lpBaseAddress
              );

        /// <summary>
        /// Close function closes an open object handle.
        /// </summary>
        /// <param name="hHandle">A valid handle to an open object.</param>
        /// <returns></returns>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool CloseHandle(uint hHandle);



        /// <summary>
        /// The GetLastError function retrieves the calling thread's last-error code value.
        /// The last-error code is maintained on a per-thread basis.
        /// </summary>
        /// <returns>The return value is the calling thread's last-error code.</returns>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern uint GetLastError();
        #endregion
        /// <summary>
        /// 重量数据结构	
        /// </summary>
        private structWeight G_Weight = new structWeight();
        private struct structWeight
        {
            public double Weight;			//重量值	
        }


        public SharedMemory() { }
        public double WeightData
        {
            set { weightData = value; }
            get { return weightData; }
        }
        public void ReadFromMemory()
        {
            // G_Weight is reset first, so it stays 0 when no mapping or view can be obtained.
            // weightData is only assigned on a successful read, so it keeps its previous value in
            // that case.
            this.G_Weight.Weight = 0;
            if (G_MemoryFileHandle == IntPtr.Zero)
            {
                // An all-ones file handle makes the paging file back the object. If another
                // process has already created a mapping under this name, the existing object is
                // opened and the size argument is ignored, so both sides share one block.
                G_MemoryFileHandle = CreateFileMapping(
                    new IntPtr(-1),  // use paging file
                    IntPtr.Zero,             // default security 
                    0x04,            // read/write access
                    0,               // max. object size 
                    (uint)Marshal.SizeOf(new structWeight()),                // buffer size  
                    "FenroNo");// name of mapping object
            }
            if (G_MemoryFileHandle != IntPtr.Zero)
            {
                // The view is mapped once and reused by all three methods for the life of this
                // object.
                if (G_HWeight == IntPtr.Zero)
                {
                    G_HWeight = MapViewOfFile(G_MemoryFileHandle, FILE_MAP_ALL_ACCESS, 0, 0, (uint)Marshal.SizeOf(new structWeight()));
                }
                if (G_HWeight != IntPtr.Zero)
                {
                    long hMap = G_HWeight.ToInt64();

                    // The value is read from byte offset 8 of the view. The companion service must
                    // put its double at the same offset, and MemorySendData and ClearMemory write
                    // to this same slot.
                    this.G_Weight = (structWeight)Marshal.PtrToStructure((IntPtr)(hMap + 8), typeof(structWeight));
                    weightData = this.G_Weight.Weight;
                }
            }
        }

        /// <summary>
        /// 向内存中写数据
        /// </summary>
        /// <param name="sData">地磅值</param>
        public void MemorySendData(string sData)
        {
            // Parsing uses the current culture, so the decimal separator depends on the machine's
            // locale. A null string gives 0. Non-numeric text throws FormatException before any
            // mapping is created.
            double dblWeight = Convert.ToDouble(sData);
            try
            {
                if (G_MemoryFileHandle == IntPtr.Zero)
                {
                    G_MemoryFileHandle = CreateFileMapping(
                        new IntPtr(-1),  // use paging file
                        IntPtr.Zero,             // default security 
                        0x04,            // read/write access
                        0,               // max. object size 
                        (uint)Marshal.SizeOf(new structWeight()),                // buffer size  
                        "FenroNo");// name of mapping object

                }
                if (G_MemoryFileHandle != IntPtr.Zero)
                {
                    if (G_HWeight == IntPtr.Zero)
                    {
                        G_HWeight = MapViewOfFile(G_MemoryFileHandle, FILE_MAP_ALL_ACCESS, 0, 0, (uint)Marshal.SizeOf(new structWeight()));
                    }
                    if (G_HWeight != IntPtr.Zero)
                    {
                        long Map = G_HWeight.ToInt64();

                        // The double is boxed and its 8 bytes go to offset 8, the slot
                        // ReadFromMemory reads.
                        Marshal.StructureToPtr(dblWeight, (IntPtr)(Map + 8), true);
                    }
                }

            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 清空内存中的值为0,同步时，在gui中调用，拿到状态为0，不读取.
        /// </summary>
        public void ClearMemory()
        {
            try
            {
                // A stored 0 is the marker the GUI treats as nothing to read. A real weight of
                // exactly 0 therefore looks the same as a cleared slot.
                this.G_Weight.Weight = 0;
                if (G_MemoryFileHandle == IntPtr.Zero)
                {
                    G_MemoryFileHandle = CreateFileMapping(
                        new IntPtr(-1),  // use paging file
                        IntPtr.Zero,             // default security 
                        0x04,            // read/write access
                        0,               // max. object size 
                        (uint)Marshal.SizeOf(new structWeight()),                // buffer size  
                        "FenroNo");// name of mapping object
                }
                if (G_MemoryFileHandle != IntPtr.Zero)
                {
                    if (G_HWeight == IntPtr.Zero)
                    {
                        G_HWeight = MapViewOfFile(G_MemoryFileHandle, FILE_MAP_ALL_ACCESS, 0, 0, (uint)Marshal.SizeOf(new structWeight()));
                    }
                    if (G_HWeight != IntPtr.Zero)
                    {
                        long Map = G_HWeight.ToInt64();
                        // G_Weight was just zeroed, so this writes 0.0 into the shared slot at
                        // offset 8.
                        Marshal.StructureToPtr(this.G_Weight, (IntPtr)(Map + 8), true);
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
