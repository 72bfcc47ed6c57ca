// Stand-in for the speech library: hands the text to espeak-ng (-v zh) when it is on PATH, else appends it to voice.log in the program folder.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;

namespace zhimeisoft.CZGL.Library
{
    /// <summary>
    /// 语音播报
    /// </summary>
    public class Voice
    {
        /// <summary>
        /// 播报文字（不等待播完）
        /// </summary>
        public void VoiceEnrollment(string strText)
        {
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo("espeak-ng", "-v zh \"" + strText.Replace("\"", "") + "\"");
                psi.UseShellExecute = false;
                Process.Start(psi);
            }
            catch (Win32Exception)
            {
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "voice.log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + strText + Environment.NewLine);
            }
        }
    }
}
