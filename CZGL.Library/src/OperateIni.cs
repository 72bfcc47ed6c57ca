/*
 * Reads and edits an INI file as plain UTF-8 lines. Every call rereads the whole file and every
 * write rewrites it, so only the path is kept between calls. Section headers are bracketed lines,
 * key lines have a key before their first '=', and lines starting with ';' are skipped. Section
 * and key names match case-insensitively.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace zhimeisoft.CZGL.Library
{
    /// <summary>
    /// INI配置文件读写（UTF-8）
    /// </summary>
    public class OperateIni
    {
        private string strPath;//INI文件路径

        public OperateIni(string path)
        {
            //路径按Windows写法传入，其它系统换成本系统的分隔符
            strPath = path.Replace('\\', Path.DirectorySeparatorChar);
        }

        #region 读写
        /// <summary>
        /// 读取节中键的值，文件、节或键不存在时返回""
        /// </summary>
        public string ReadString(string section, string key)
        {
            if (!File.Exists(strPath)) return "";
            string strSection = null;
            foreach (string line in File.ReadAllLines(strPath, Encoding.UTF8))
            {
                // Keys that appear before any section header never match, because the current
                // section is still null there. The first matching line wins.
                if (IsSection(line))
                    strSection = line.Trim().Trim('[', ']').Trim();
                else if (Same(strSection, section) && Same(KeyOf(line), key))
                    return line.Substring(line.IndexOf('=') + 1).Trim();
            }
            return "";
        }

        /// <summary>
        /// 写入节中键的值，其它行不变；节或键不存在时添加
        /// </summary>
        public void WriteString(string section, string key, string value)
        {
            List<string> lines = File.Exists(strPath) ? new List<string>(File.ReadAllLines(strPath, Encoding.UTF8)) : new List<string>();
            int intSection = -1;//节所在行
            int intEnd = lines.Count;//节结束处（下一节所在行）
            for (int i = 0; i < lines.Count; i++)
            {
                if (IsSection(lines[i]))
                {
                    // Only the first header naming the section is used. The next header after it
                    // ends the section and marks where a new key is inserted.
                    if (intSection >= 0) { intEnd = i; break; }
                    if (Same(lines[i].Trim().Trim('[', ']').Trim(), section)) intSection = i;
                }
                else if (intSection >= 0 && Same(KeyOf(lines[i]), key))
                {
                    // The line is rebuilt from the caller's spelling of the key, so its original
                    // spacing is lost.
                    lines[i] = key + "=" + value;
                    intEnd = -1;
                    break;
                }
            }
            if (intSection < 0)
            {
                lines.Add("[" + section + "]");
                intEnd = lines.Count;
            }
            // Example: for lines [A], x=1, [B], writing y=2 into A stops at [B] (index 2) and
            // inserts y=2 there, keeping it inside [A]. If the section is the last one, the key
            // goes at the end of the file.
            if (intEnd >= 0) lines.Insert(intEnd, key + "=" + value);
            // Written without a byte-order mark.
            File.WriteAllLines(strPath, lines.ToArray(), new UTF8Encoding(false));
        }
        #endregion

        #region 行解析
        private static bool IsSection(string line)
        {
            line = line.Trim();
            return line.StartsWith("[") && line.EndsWith("]");
        }

        /// <summary>
        /// 键=值 行的键，其它行为null
        /// </summary>
        private static string KeyOf(string line)
        {
            int intEq = line.IndexOf('=');
            // A line whose '=' is its first character has no key.
            return intEq > 0 && !line.TrimStart().StartsWith(";") ? line.Substring(0, intEq).Trim() : null;
        }

        private static bool Same(string a, string b)
        {
            return a != null && string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }
        #endregion
    }
}

namespace fenrono.CZGL.Library
{
    /// <summary>
    /// INI配置文件读写，同 zhimeisoft.CZGL.Library.OperateIni
    /// </summary>
    public class OperateIni : zhimeisoft.CZGL.Library.OperateIni
    {
        public OperateIni(string path) : base(path)
        {
        }
    }
}
