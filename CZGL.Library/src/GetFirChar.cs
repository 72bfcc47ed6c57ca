/*
 * Converts text one character at a time. A character that encodes to two GB2312 bytes is mapped to
 * a letter by finding which range of a sorted code table its code falls into, and every other
 * character is only upper-cased.
 */
using System.Text;

namespace zhimeisoft.CZGL.Library
{
    /// <summary>
    /// 取汉字拼音首字母
    /// </summary>
    public class GetFirChar
    {
        //GB2312一级汉字各拼音首字母的起始编码（区位码高字节*256+低字节），末项为一级汉字结束
        private static readonly int[] intAreaCode = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481, 55290 };
        private const string strLetter = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>
        /// 汉字换成拼音首字母，英文字母转大写，其它字符不变
        /// </summary>
        public static string GetUpper(string strText)
        {
            Encoding gb = Encoding.GetEncoding("GB2312");
            StringBuilder sb = new StringBuilder();
            foreach (char c in strText)
            {
                char chr = char.ToUpper(c);
                // A character GB2312 cannot represent encodes to a single replacement byte, so it
                // skips the lookup and stays upper-cased.
                byte[] bytes = gb.GetBytes(c.ToString());
                if (bytes.Length == 2)
                {
                    int intCode = bytes[0] * 256 + bytes[1];
                    for (int i = 0; i < strLetter.Length; i++)
                    {
                        // Entry i and entry i+1 bound letter i, so the table needs one more entry
                        // than the letter string. A two-byte code outside every range keeps the
                        // original character.
                        if (intCode >= intAreaCode[i] && intCode < intAreaCode[i + 1]) chr = strLetter[i];
                    }
                }
                sb.Append(chr);
            }
            return sb.ToString();
        }
    }
}
