/*
 * Reads keys from the INI-format file Systems.dll in the program folder through OperateIni, which
 * rereads the file on every call.
 */
using System.Windows.Forms;

namespace SysFun
{
    /// <summary>
    /// 读取程序目录下的 Systems.dll 配置
    /// </summary>
    public class SysFun
    {
        private zhimeisoft.CZGL.Library.OperateIni ini = new zhimeisoft.CZGL.Library.OperateIni(Application.StartupPath + "\\Systems.dll");

        public string ReadIniFile(string section, string key)
        {
            return ini.ReadString(section, key);
        }
    }
}
