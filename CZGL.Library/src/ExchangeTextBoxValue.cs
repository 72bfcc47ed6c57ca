/*
 * Does decimal arithmetic on the text of WinForms text boxes and writes the result as text into a
 * result box. Text that cannot be parsed counts as 0.
 */
using System;
using System.Windows.Forms;

namespace zhimeisoft.CZGL.Library
{
    /// <summary>
    /// 文本框数值运算，结果写入结果文本框；非数字或空文本按0计
    /// </summary>
    public static class ExchangeTextBoxValue
    {
        /// <summary>
        /// 相减：strMode "0" 取差的绝对值，"1" 为 a - b
        /// </summary>
        public static void ExchangeTxtValue_J(TextBox txtA, TextBox txtB, TextBox txtResult, string strMode)
        {
            decimal decJ = ToDec(txtA) - ToDec(txtB);
            // Example: A "5" and B "8" give -3, so mode "0" writes "3", while mode "1" or any
            // other mode writes "-3".
            txtResult.Text = (strMode == "0" ? Math.Abs(decJ) : decJ).ToString();
        }

        /// <summary>
        /// 三数相加
        /// </summary>
        public static void ExchangeTxtValue_Sum(TextBox txtA, TextBox txtB, TextBox txtC, TextBox txtResult)
        {
            txtResult.Text = (ToDec(txtA) + ToDec(txtB) + ToDec(txtC)).ToString();
        }

        /// <summary>
        /// 相乘
        /// </summary>
        public static void ExchangeTxtValue_C(TextBox txtA, TextBox txtB, TextBox txtResult)
        {
            txtResult.Text = (ToDec(txtA) * ToDec(txtB)).ToString();
        }

        private static decimal ToDec(TextBox txt)
        {
            decimal decValue;
            // Trims, then parses with the current culture. Empty, blank or non-numeric text yields
            // 0, so bad text never raises a parse error in the three callers.
            return decimal.TryParse(txt.Text.Trim(), out decValue) ? decValue : 0;
        }
    }
}
