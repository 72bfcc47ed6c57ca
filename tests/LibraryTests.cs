/*
 * Feeds scale frames into one end of a pseudo-terminal pair and checks what SerialComm reads from
 * the other end: the newest complete frame, and an empty string once the newest frame fails its
 * check.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Xunit;

namespace ValdaDex.Tests
{
    /// <summary>
    /// CZGL.Library：仪表串口读数
    /// </summary>
    public class LibraryTests
    {
        /// <summary>仪表连续输出的一帧（STX 符号 6位数字 小数位 校验 ETX），check 为 null 时用正确校验</summary>
        static string Frame(string body, string check = null)
        {
            // The check is the XOR of the body characters as two upper-case hex digits; for
            // +0012342 that is 0x1D, so the 00 passed later makes a bad frame.
            int intXor = 0;
            foreach (char c in body) intXor ^= c;
            return "\x02" + body + (check ?? intXor.ToString("X2")) + "\x03";
        }

        [Fact]
        public void SerialComm_ReadsNewestFrame_EmptyForBadFrame()
        {
            // socat 造一对 pty：SerialComm 打开 tests/App.config 的 PortName 一端，测试写另一端
            foreach (string s in new[] { "/tmp/vdxscale0", "/tmp/vdxscale1" }) File.Delete(s);
            Process socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=/tmp/vdxscale0 pty,raw,echo=0,link=/tmp/vdxscale1") { UseShellExecute = false });
            SerialComm.SerialComm comm = null;
            try
            {
                // Waits up to 50 × 100 ms for socat to create the link before the port is opened.
                for (int i = 0; i < 50 && !File.Exists("/tmp/vdxscale1"); i++) Thread.Sleep(100);
                comm = new SerialComm.SerialComm();
                using (FileStream fs = new FileStream("/tmp/vdxscale1", FileMode.Open, FileAccess.Write))
                {
                    Action<string> send = s => { byte[] b = Encoding.ASCII.GetBytes(s); fs.Write(b, 0, b.Length); fs.Flush(); Thread.Sleep(300); };
                    string strFrame = Frame("+0012342");
                    // Two whole frames and the start of a third: the reading is the last whole
                    // frame, -0000051, six digits 000005 with one decimal place, so -0.5.
                    send(Frame("+0001000") + Frame("-0000051") + strFrame.Substring(0, 5));
                    Assert.Equal("-0.5", comm.GetMSCommData());
                    send(strFrame.Substring(5));
                    Assert.Equal("12.34", comm.GetMSCommData());
                    // A second read with no new bytes returns the same value.
                    Assert.Equal("12.34", comm.GetMSCommData());
                    send(Frame("+0012342", "00"));
                    Assert.Equal("", comm.GetMSCommData());
                }
            }
            finally
            {
                if (comm != null) comm.CloseCommPort();
                socat.Kill();
            }
        }
    }
}
