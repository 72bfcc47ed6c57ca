// Stand-in for the IC card reader: the card on the reader is the first file in the folder of appSettings "ICCardFolder" (default ICCards in the program folder); file name = card number, content = card data.
using System;
using System.Configuration;
using System.IO;
using System.Linq;

namespace zhimeisoft.CZGL.Library
{
    /// <summary>
    /// IC卡读写
    /// </summary>
    public class ICoperate
    {
        string strFolder;

        #region//读卡器
        /// <summary>
        /// 打开读卡器
        /// </summary>
        public void InitIC()
        {
            strFolder = ConfigurationManager.AppSettings["ICCardFolder"];
            if (string.IsNullOrEmpty(strFolder))
            {
                strFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ICCards");
            }
            Directory.CreateDirectory(strFolder);
        }

        /// <summary>
        /// 关闭读卡器
        /// </summary>
        public void CloseIC()
        {
        }
        #endregion

        #region//卡操作
        /// <summary>
        /// 寻卡：返回卡号，无卡返回"0"
        /// </summary>
        public string SeekCard()
        {
            string strCard = CardFile();
            return strCard == null ? "0" : Path.GetFileName(strCard);
        }

        /// <summary>
        /// 读卡内数据
        /// </summary>
        public string ReadDataFromIC()
        {
            return File.ReadAllText(CardFile());
        }

        /// <summary>
        /// 写数据到卡
        /// </summary>
        public void WriteDataToIC(string strData)
        {
            File.WriteAllText(CardFile(), strData);
        }

        /// <summary>
        /// 清卡：数据全部置"0"
        /// </summary>
        public void ClearIC()
        {
            string strCard = CardFile();
            File.WriteAllText(strCard, new string('0', File.ReadAllText(strCard).Length));
        }

        string CardFile()
        {
            return Directory.GetFiles(strFolder).OrderBy(f => f).FirstOrDefault();
        }
        #endregion
    }
}
