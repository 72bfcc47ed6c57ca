/*
 * Groups helpers for the alarm program: an alarm sound that loops until stopped, conversions
 * between text, spaced hex strings and byte arrays, a fixed character shuffle for nine-character
 * passwords, framing of a hex command, reads and writes of an INI-format settings file next to the
 * executable, a startup entry under the machine-wide Run registry key, an appended log file, and
 * export of a ListView to a new Excel worksheet. The instance members share only the settings-file
 * path and the SoundPlayer; the Excel export is static and needs no instance. SendDataToWGY
 * returns spaced hex text in the same form that HexStringToByteArray accepts.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Media;
using Microsoft.Win32;
using DevComponents.DotNetBar;

namespace WireLessAlarmService
{
    public class CommCode
    {
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileInt(string lpAppName, string lpKeyName, int nDefault, string lpFileName);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);
        [DllImport("kernel32")]
        private static extern bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);

        #region 定义
        /// <summary>
        /// Path of the settings file used by every Read, Write and Del method below. Although it
        /// ends in .dll, the kernel32 profile functions read and write it as INI text.
        /// Application.StartupPath is the executable's folder, so the file moves with the program.
        /// </summary>
        string fFileName = Application.StartupPath + "\\Systems.dll";

        SoundPlayer mySound = new SoundPlayer();
        /// <summary>
        /// Only the path is set here. SoundPlayer loads the file on the first Play call, so a
        /// missing Alarm.wav shows up there rather than in this constructor, whose catch ignores
        /// any error from setting the location.
        /// </summary>
        public CommCode()
        {
            try
            {
                mySound.SoundLocation = Application.StartupPath + "\\Alarm.wav";
            }
            catch
            {

            }
        }
        /// <summary>
        /// Play starts the sound once, and PlayLooping then restarts it in a loop on the same
        /// player, so the alarm repeats until PlayWavStop is called. A missing or unreadable wave
        /// file makes these calls throw to the caller.
        /// </summary>
        public void PlayWavStart()
        {
            mySound.Play();
            mySound.PlayLooping();
        }
        public void PlayWavStop()
        {
            mySound.Stop();
        }
        #endregion

        #region 进制转换部分
        /// <summary>
        /// 字符串转换成十六进制字符串
        /// </summary>
        public string StringToHex(string putIn)
        {
            // Writes each UTF-16 code unit as at least two upper-case hex digits followed by a
            // space, so "AB" gives "41 42 " with a trailing space. Characters above U+00FF produce
            // three or four digits.
            StringBuilder strSonData = new StringBuilder();
            char[] charData = putIn.ToCharArray();
            foreach (char ch in charData)
            {
                string hexString = string.Format("{0:X2}", Convert.ToInt32(ch));
                strSonData.Append(hexString + " ");
            }
            return strSonData.ToString();
        }
        /// <summary>
        /// 16进制字符串转化为字节数组
        /// </summary>
        public byte[] HexStringToByteArray(string s)
        {
            // Spaces are stripped first, so "7E 42" and "7E42" both give { 0x7E, 0x42 }. An odd
            // number of hex digits makes the final Substring throw, and a non-hex pair makes
            // Convert.ToByte throw a FormatException.
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = (byte)Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }
        /// <summary>
        /// Byte数字转化为16进制字符串
        /// </summary>
        public string ByteArrayToHexString(byte[] data)
        {
            StringBuilder sb = new StringBuilder(data.Length * 3);
            foreach (byte b in data)
            {
                // Convert.ToString(b, 16) gives lower-case digits without padding, so 0x0D becomes
                // "d", is padded to "0d " and upper-cased at the end. { 0x0D, 0xAB } yields "0D AB
                // " with a trailing space.
                sb.Append(Convert.ToString(b, 16).PadLeft(2, '0').PadRight(3, ' '));
            }
            return sb.ToString().ToUpper();
        }
        #endregion


        #region 密码转换
        /// <summary>
        /// 密码转换
        /// </summary>
        public string StringTransfer(string strPassWord)
        {
            char[] chrTemp = strPassWord.ToCharArray();
            char[] chrTempRead = new char[chrTemp.Length];

            // The input must have at least nine characters or this indexing throws. Only positions
            // 0, 3 and 6 move: the result takes index 3 into 0, 6 into 3 and 0 into 6, so
            // "ABCDEFGHI" becomes "DBCGEFAHI". For input longer than nine, the extra slots stay
            // '\0' in the output.
            chrTempRead[0] = chrTemp[3];
            chrTempRead[1] = chrTemp[1];
            chrTempRead[2] = chrTemp[2];
            chrTempRead[3] = chrTemp[6];
            chrTempRead[4] = chrTemp[4];
            chrTempRead[5] = chrTemp[5];
            chrTempRead[6] = chrTemp[0];
            chrTempRead[7] = chrTemp[7];
            chrTempRead[8] = chrTemp[8];

            StringBuilder strOperatorClient = new StringBuilder();

            for (int i = 0; i < chrTempRead.Length; i++)
            {
                strOperatorClient.Append(chrTempRead[i]);
            }
            return strOperatorClient.ToString();
        }
        #endregion


        #region 拼装数据指令
        /// <summary>
        /// Wraps already-formatted hex text between a fixed three-byte header and a three-byte
        /// tail, keeping the spaced form, so "01 02" becomes "7E 42 F7 01 02 00 00 0D". Empty input
        /// shows a message box and returns null, and null input throws at the Length check, so
        /// callers must handle a null result.
        /// </summary>
        public string SendDataToWGY(string outPut)
        {
            int intLength = outPut.Length;
            if (intLength == 0)
            {
                MessageBox.Show("发送指令长度不能为零，请核查！", "错误提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                return null;
            }
            string strHeader = "7E 42 F7 ";  //开始帧
            string strTail = " 00 00 0D"; //校验帧
            string strResult = strHeader + outPut + strTail;
            return strResult;
        }
        #endregion


        #region 读写INI文件
        /// <summary>
        /// 读Ini
        /// </summary>
        public int ReadInt(string section, string key, int def)
        {
            // GetPrivateProfileInt returns def when the section or key is missing from the file.
            return GetPrivateProfileInt(section, key, def, fFileName);
        }

        /// <summary>
        /// 读Ini
        /// </summary>
        public string ReadString(string section, string key)
        {
            // The buffer holds 1024 characters, so longer values come back cut short. A missing
            // key yields the empty default.
            StringBuilder temp = new StringBuilder(1024);
            GetPrivateProfileString(section, key, "", temp, 1024, fFileName);
            return temp.ToString();
        }
        /// <summary>
        /// 写Ini
        /// </summary>
        public void WriteInt(string section, string key, int iVal)
        {
            WritePrivateProfileString(section, key, iVal.ToString(), fFileName);
        }

        /// <summary>
        /// 写Ini
        /// </summary>
        public void WriteString(string section, string key, string strVal)
        {
            WritePrivateProfileString(section, key, strVal, fFileName);
        }

        /// <summary>
        /// 完全删除指定的key
        /// </summary>
        public void DelKey(string section, string key)
        {
            // Passing null as the value makes WritePrivateProfileString remove the key.
            WritePrivateProfileString(section, key, null, fFileName);
        }

        /// <summary>
        /// 完全删除指定节（包括根节以及子节下的所有项）
        /// </summary>
        public void DelSection(string section)
        {
            // A null key makes WritePrivateProfileString remove the whole section together with
            // all its keys.
            WritePrivateProfileString(section, null, null, fFileName);
        }
        #endregion


        #region 开启和关闭服务
        /// <summary>
        /// 开启和关闭WireLessAlarm服务
        /// </summary>
        public bool IsAutoRun(string strAppName, bool reg)
        {
            bool blnReturn = false;
            try
            {
                RegistryKey localMachine = Registry.LocalMachine;
                string strSubKey = "Software\\Microsoft\\Windows\\CurrentVersion\\Run";
                // CreateSubKey opens the Run key for writing and creates it if absent. Writing
                // under HKEY_LOCAL_MACHINE needs administrator rights, and any denial ends in the
                // catch, which shows the message and returns false.
                RegistryKey rgkRun = localMachine.CreateSubKey(strSubKey);
                // The registered command is always WireLessAlarm.exe in the program folder,
                // whatever strAppName is.
                string strExePath = Application.StartupPath + "\\WireLessAlarm.exe";
                if (reg)
                {
                    rgkRun.SetValue(strAppName, strExePath);
                    blnReturn = true;
                }
                else
                {
                    // DeleteValue with true throws when the value is absent, so removing a name
                    // that is not present also ends in the message box. The result is false both
                    // after a successful removal and after an error.
                    rgkRun.DeleteValue(strAppName, true);
                    blnReturn = false;
                }
                rgkRun.Close();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("错误:" + ex.Message);
                blnReturn = false;
            }
            return blnReturn;
        }

        /// <summary>
        /// 检测是否启动注册表
        /// </summary>
        public bool IsHaveWireLessAlarm()
        {
            RegistryKey localMachine = Registry.LocalMachine;
            string strSubKey = @"Software\Microsoft\Windows\CurrentVersion\Run";
            // Checks the fixed value name "WireLessAlarm", whatever strAppName IsAutoRun was
            // given. OpenSubKey returns null if the Run key cannot be opened: then nothing is set.
            RegistryKey rgkRun = localMachine.OpenSubKey(strSubKey);
            object obj = rgkRun == null ? null : rgkRun.GetValue("WireLessAlarm");
            if (rgkRun != null) rgkRun.Close();
            // Any stored value counts, even an empty string; only a missing value gives false.
            if (obj == null)
            {
                return false;
            }
            return true;
        }
        #endregion


        #region 日志
        /// <summary>
        /// 日志书写
        /// </summary>
        public void WriteBlog(string title, string contect)
        {
            string m_ModuleFilePath = AppDomain.CurrentDomain.BaseDirectory;
            // Appends to Error.Dll in the application base folder and creates it on first use.
            // Each entry is the title and the text, framed by dashed lines and stamped with the
            // local date and time.
            StreamWriter sw = System.IO.File.AppendText(m_ModuleFilePath + "Error.Dll");
            sw.WriteLine("--------------------------------------------------");
            sw.WriteLine(DateTime.Now.ToLongDateString() + "   " + DateTime.Now.ToLongTimeString());
            sw.WriteLine(title);
            sw.WriteLine(contect);
            sw.WriteLine("--------------------------------------------------");
            sw.Flush();
            sw.Close();
        }
        #endregion


        /// <summary>
        /// An empty ListView returns at once without starting Excel. Otherwise Excel is made
        /// visible while the sheet fills, the header goes to row 2 and each item to a row after it,
        /// and row 1 stays empty. Any exception, whether from a missing Excel install or from an
        /// item with fewer subitems than there are columns, lands in the catch and shows the same
        /// install-Excel message.
        /// </summary>
        public static void ExpToExcel(System.Windows.Forms.ListView listviewname)
        {
            try
            {
                if (listviewname.Items.Count == 0)
                    return;
                Excel.Application ExcelApp = new Excel.ApplicationClass();
                Excel.Workbooks workbooks = ExcelApp.Workbooks;
                //添加一个Excel文件，带一张文档
                Excel.Workbook workbook = workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
                Excel.Sheets sheets = workbook.Worksheets;
                Excel.Worksheet worksheet = (Excel.Worksheet)sheets[1];
                ExcelApp.Visible = true;
                // These whole-sheet settings come first, so the per-cell font sizes set below take
                // over for the header and data cells.
                ExcelApp.Cells.Select();
                ExcelApp.Cells.RowHeight = 30;
                ExcelApp.Cells.Font.Size = 10;
                ExcelApp.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                Excel.Range range;
                int i = 2;
                range = ExcelApp.get_Range(worksheet.Cells[i, 1], worksheet.Cells[i, 1]);
                range.Select();
                for (int j = 1; j <= listviewname.Columns.Count; j++)
                {
                    range = ExcelApp.get_Range(worksheet.Cells[i, j], worksheet.Cells[i, j]);
                    range.Borders.LineStyle = 1;
                    range.Font.Name = "华文仿宋";
                    range.Font.Size = 16;
                    range.Font.Bold = true;
                    range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    range.ColumnWidth = 18;
                    // Excel columns are 1-based while ListView columns are 0-based, hence j - 1.
                    // With three columns the header fills A2:C2.
                    worksheet.Cells[i, j] = listviewname.Columns[j - 1].Text;
                }
                i++;
                foreach (ListViewItem lvi in listviewname.Items)
                {
                    for (int j = 1; j <= listviewname.Columns.Count; j++)
                    {
                        range = ExcelApp.get_Range(worksheet.Cells[i, j], worksheet.Cells[i, j]);
                        range.Borders.LineStyle = 1;
                        range.Font.Name = "华文仿宋";
                        range.Font.Size = 12;
                        range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                        // SubItems[0] is the item's own text, so the first column shows the item
                        // text and the later columns show its subitems.
                        worksheet.Cells[i, j] = lvi.SubItems[j - 1].Text;
                    }
                    i++;
                }
            }
            catch
            {
                MessageBoxEx.Show("请安装Microsoft Excel", "信息提示", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }
    }
}
