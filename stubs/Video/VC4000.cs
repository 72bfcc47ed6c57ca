// Stand-in for the VC4000 video capture card SDK: paints the preview panels, saves a blank frame (channel, time) as the snapshot.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace DotNet.Common.Video
{
    /// <summary>
    /// 视频采集卡（替身：无设备）
    /// </summary>
    public class VC4000
    {
        int intHeadChannel;
        int intBackChannel;
        string strPicPath;

        public VC4000(int intHead, int intBack, string strPath)
        {
            intHeadChannel = intHead;
            intBackChannel = intBack;
            strPicPath = strPath;
        }

        #region//预览
        /// <summary>
        /// 开始预览：在两个面板上显示通道画面
        /// </summary>
        public void StartMonitor(IntPtr hWnd, Panel pnlHead, Panel pnlBack)
        {
            PaintPanel(pnlHead, intHeadChannel);
            PaintPanel(pnlBack, intBackChannel);
        }

        /// <summary>
        /// 窗体移动、改变大小后重新放置预览
        /// </summary>
        public void WinForm_Move(IntPtr hWnd, Panel pnlHead, Panel pnlBack)
        {
            StartMonitor(hWnd, pnlHead, pnlBack);
        }

        /// <summary>
        /// 停止预览
        /// </summary>
        public void StopTwoPreviewVideo()
        {
        }

        static void PaintPanel(Panel pnl, int intChannel)
        {
            Bitmap bmp = new Bitmap(Math.Max(pnl.Width, 1), Math.Max(pnl.Height, 1));
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.FromArgb(32, 32, 32));
                g.DrawString("通道 " + intChannel, SystemFonts.DefaultFont, Brushes.White, 5, 5);
            }
            Image imgOld = pnl.BackgroundImage;
            pnl.BackgroundImage = bmp;
            if (imgOld != null) imgOld.Dispose();
        }
        #endregion

        #region//抓图
        /// <summary>
        /// 抓拍通道画面，保存为 路径+名称+"."+格式
        /// </summary>
        public void SavePicture(int intChannel, string strType, string strName)
        {
            SaveFrame(intChannel.ToString(), strPicPath, strName + "." + strType);
        }

        /// <summary>
        /// 保存一帧空白画面（写有通道号与时间）；GDI+ 不认反斜杠，路径换为本系统分隔符
        /// </summary>
        internal static void SaveFrame(string strChannel, string strFolder, string strFile)
        {
            strFolder = strFolder.Replace('\\', Path.DirectorySeparatorChar);
            if (strFolder != "") Directory.CreateDirectory(strFolder);
            using (Bitmap bmp = new Bitmap(352, 288))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.LightGray);
                    g.DrawString("通道 " + strChannel + "  " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), SystemFonts.DefaultFont, Brushes.DimGray, 5, 265);
                }
                bmp.Save(Path.Combine(strFolder, strFile), ImageFormat.Jpeg);
            }
        }
        #endregion
    }
}
