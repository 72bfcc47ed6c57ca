/*
 * Opens a serial port from application settings and turns the weighing indicator's continuous
 * frame stream into weight strings. GetMSCommData keeps unconsumed text in a buffer between calls,
 * takes the newest complete frame, and hands its inner characters to ParseFrame for checking and
 * formatting.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO.Ports;

namespace SerialComm
{
    /// <summary>
    /// 称重仪表串口读数。串口参数取自程序配置文件 appSettings：PortName、BaudRate、DataBits、
    /// Parity（枚举名，如 None）、StopBits（枚举名，如 One）。
    /// 仪表为 XK3190-A9 类的连续输出方式，每帧12字节：
    /// STX(0x02)，符号 '+' 或 '-'，6位重量数字，1位小数位数，2位十六进制异或校验
    /// （符号、6位数字、小数位数共8字节的异或，大写），ETX(0x03)。
    /// 例：02 '+' "001234" '2' 校验 03 → "12.34"；'-' "000005" '1' → "-0.5"；
    /// 前导零去掉，零值保留小数位（"+000000" '2' → "0.00"）。
    /// </summary>
    public class SerialComm
    {
        private SerialPort spCom;
        private string strBuffer = "";//尚未收完的帧
        private string strWeight = "";//最近一帧的重量

        /// <summary>
        /// 按配置打开串口，打不开时抛出异常
        /// </summary>
        public SerialComm()
        {
            // A missing setting makes int.Parse or Enum.Parse throw. Enum names are matched
            // case-sensitively.
            spCom = new SerialPort(ConfigurationManager.AppSettings["PortName"],
                int.Parse(ConfigurationManager.AppSettings["BaudRate"]),
                (Parity)Enum.Parse(typeof(Parity), ConfigurationManager.AppSettings["Parity"]),
                int.Parse(ConfigurationManager.AppSettings["DataBits"]),
                (StopBits)Enum.Parse(typeof(StopBits), ConfigurationManager.AppSettings["StopBits"]));
            spCom.Open();
        }

        #region 读数
        /// <summary>
        /// 最新一帧的重量；最新一帧无效时为""，上次读后没有新帧时仍为上次的结果
        /// </summary>
        public string GetMSCommData()
        {
            //Mono无数据时ReadExisting会一直等待，有数据才读
            if (spCom.BytesToRead > 0) strBuffer += spCom.ReadExisting();
            // Only the last complete frame is used, and older frames in the buffer are skipped. If
            // no ETX has arrived, the previous weight is returned unchanged.
            int intEnd = strBuffer.LastIndexOf('\x03');
            if (intEnd >= 0)
            {
                // Searches backward from that ETX for its STX. An ETX with no STX before it sets
                // the weight to "".
                int intStart = strBuffer.LastIndexOf('\x02', intEnd);
                strWeight = intStart < 0 ? "" : ParseFrame(strBuffer.Substring(intStart + 1, intEnd - intStart - 1));
            }
            //只留最后一个STX起尚未收到ETX的数据
            int intNext = strBuffer.LastIndexOf('\x02');
            // Example: a buffer ending in ETX, STX, "+0012" keeps STX "+0012" for the next call.
            // If nothing starts after the last ETX, the buffer is emptied.
            strBuffer = intNext > intEnd ? strBuffer.Substring(intNext) : "";
            return strWeight;
        }

        /// <summary>
        /// 解析STX与ETX之间的10个字符，无效时返回""
        /// </summary>
        internal static string ParseFrame(string strFrame)
        {
            if (strFrame.Length != 10 || (strFrame[0] != '+' && strFrame[0] != '-')) return "";
            int intXor = 0;
            for (int i = 0; i < 8; i++)
            {
                if (i > 0 && (strFrame[i] < '0' || strFrame[i] > '9')) return "";
                intXor ^= strFrame[i];
            }
            // The checksum is the XOR of the sign, the six digits and the decimal-count character,
            // formatted as two upper-case hex digits. Lower-case checksum text is accepted through
            // ToUpper.
            if (intXor.ToString("X2") != strFrame.Substring(8, 2).ToUpper()) return "";
            int intValue = int.Parse(strFrame.Substring(1, 6));
            // The decimal-count digit becomes the decimal scale (0 to 9), so 1234 with scale 2
            // prints 12.34 and trailing zeros are kept. A zero value is built as non-negative.
            // Output uses the current culture's separator.
            return new decimal(intValue, 0, 0, strFrame[0] == '-' && intValue != 0, (byte)(strFrame[7] - '0')).ToString();
        }
        #endregion

        #region 串口
        /// <summary>
        /// 串口是否打开
        /// </summary>
        public bool GetCommPortState()
        {
            return spCom.IsOpen;
        }

        public void CloseCommPort()
        {
            spCom.Close();
        }

        /// <summary>
        /// 启动参数配置文件：用记事本打开程序的配置文件
        /// </summary>
        public static void SetAppConfig()
        {
            Process.Start("notepad.exe", AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
        }
        #endregion
    }
}
