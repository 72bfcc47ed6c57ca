/*
 * Shows up to four JPEG images for one record in a two-by-two grid of picture boxes, from either
 * the alarm or the weighing picture folder. The constructor reads the folder for the chosen kind
 * from the Systems.dll settings file and keeps the record code. Load passes that folder and code
 * to one of two display methods. Each method builds file names from the code followed by the
 * digits 1 to 4 and ".JPEG", and shows a NoPic.JPEG placeholder in any box whose file is missing
 * or fails to load.
 */
using System;
using System.Windows.Forms;
using System.IO;
using DotNet.Common.Video;
using zhimeisoft.CZGL.Library;

namespace ValdaDex
{
    public partial class frmPictures : Form
    {
        public frmPictures(string strPicCode, string strPicType)
        {
            InitializeComponent();
            ini = new OperateIni(Application.StartupPath + @"\Systems.dll");

            strType = strPicType;

            strIsUseHC = ini.ReadString("HCSDK", "IsUse");
            // Only the exact string "Alarm" selects the alarm folder. Any other value, null
            // included, selects the weighing folder and stores the code in strCode.
            if (strPicType == "Alarm")
            {
                strAlarmCode = strPicCode;
                // The separator is appended so that file names can be joined by plain
                // concatenation. A setting that already ends in a separator gets a second one.
                strAlarmPath = ini.ReadString("GjyParaSet", "AlarmPicPath") + Path.DirectorySeparatorChar;
            }
            else
            {
                strCode = strPicCode;
                strPicPath = ini.ReadString("VideoSet", "PicturePath") + Path.DirectorySeparatorChar;
            }
        }

        /// <summary>
        /// strCode starts empty and strAlarmCode starts null; Load tests both with IsNullOrEmpty,
        /// so a missing code leaves all four boxes blank.
        /// </summary>
        string strCode = string.Empty;
        string strPicPath;
        string strAlarmCode;
        string strAlarmPath;
        string strType;
        string strIsUseHC;
        string strIsUseVideo;
        OperateIni ini;

        /// <summary>
        /// 加载图片
        /// </summary>
        private void frmPictures_Load(object sender, EventArgs e)
        {
            // The branch must match the constructor's, because only that branch's folder and code
            // fields were filled.
            if (strType == "Alarm")
            {
                if (string.IsNullOrEmpty(strAlarmCode)) return;
                this.DisplayAlarmPic(strAlarmPath, strAlarmCode);
            }
            else
            {
                if (string.IsNullOrEmpty(strCode)) return;
                this.DisplayWetPic(strPicPath, strCode);
            }

        }

        /// <summary>
        /// 显示预警图片
        /// </summary>
        private void DisplayAlarmPic(string strPicPath, string strCode)
        {
            try
            {
                // With strPicPath "P\" and strCode "A001", the name is "P\A0011.JPEG". The slot
                // digit follows the code directly, with no separator.
                if (File.Exists(strPicPath + strCode + @"1.JPEG"))
                {
                    pBHead1.Load(strPicPath + strCode + @"1.JPEG");
                }
                else
                {
                    // The placeholder path comes from the startup folder, so NoPic.JPEG has to be
                    // in a Pictures subfolder beside the program.
                    pBHead1.Load(Path.Combine(Application.StartupPath, "Pictures", "NoPic.JPEG"));
                }
            }
            catch
            {
                // Loading can still throw after File.Exists succeeds, for example on an unreadable
                // image. The box then gets the placeholder; if that load also throws, the
                // exception leaves this method and the remaining boxes are not loaded.
                pBHead1.Load(Path.Combine(Application.StartupPath, "Pictures", "NoPic.JPEG"));
            }
            // Slot 2 goes to the top-right box, slot 3 to the bottom-left and slot 4 to the
            // bottom-right, following the designer layout.
            try
            {
                if (File.Exists(strPicPath + strCode + @"2.JPEG"))
                {
                    pBBack1.Load(strPicPath + strCode + @"2.JPEG");
                }
                else
                {
                    pBBack1.Load(Path.Combine(Application.StartupPath, "Pictures", "NoPic.JPEG"));
                }

            }
            catch
            {
                pBBack1.Load(Path.Combine(Application.StartupPath, "Pictures", "NoPic.JPEG"));
            }
            try
            {
                if (File.Exists(strPicPath + strCode + @"3.JPEG"))
                {
                    pBHead2.Load(strPicPath + strCode + @"3.JPEG");
                }
                else
                {
                    pBHead2.Load(Path.Combine(Application.StartupPath, "Pictures", "NoPic.JPEG"));
                }
            }
            catch
            {
                pBHead2.Load(Path.Combine(Application.StartupPath, "Pictures", "NoPic.JPEG"));
            }
            try
            {
                if (File.Exists(strPicPath + strCode + @"4.JPEG"))
                {
                    pBBack2.Load(strPicPath + strCode + @"4.JPEG");
                }
                else
                {
                    pBBack2.Load(Path.Combine(Application.StartupPath, "Pictures", "NoPic.JPEG"));
                }
            }
            catch
            {
                pBBack2.Load(Path.Combine(Application.StartupPath, "Pictures", "NoPic.JPEG"));
            }
        }

        /// <summary>
        /// 显示称重图片
        /// </summary>
        private void DisplayWetPic(string strPicPath, string strCode)
        {
            // Performs the same four loads and fallbacks as DisplayAlarmPic, here with the
            // weighing folder and code. Any change to slot naming or to placeholder handling has
            // to be made in both methods.
            try
            {
                if (File.Exists(strPicPath + strCode + @"1.JPEG"))
                {
                    pBHead1.Load(strPicPath + strCode + @"1.JPEG");
                }
                else
                {
                    pBHead1.Load(Path.Combine(Application.StartupPath, "Pictures", "NoPic.JPEG"));
                }
            }
            catch
            {
                pBHead1.Load(Path.Combine(Application.StartupPath, "Pictures", "NoPic.JPEG"));
            }
            try
            {
                if (File.Exists(strPicPath + strCode + @"2.JPEG"))
                {
                    pBBack1.Load(strPicPath + strCode + @"2.JPEG");
                }
                else
                {
                    pBBack1.Load(Path.Combine(Application.StartupPath, "Pictures", "NoPic.JPEG"));
                }

            }
            catch
            {
                pBBack1.Load(Path.Combine(Application.StartupPath, "Pictures", "NoPic.JPEG"));
            }
            try
            {
                if (File.Exists(strPicPath + strCode + @"3.JPEG"))
                {
                    pBHead2.Load(strPicPath + strCode + @"3.JPEG");
                }
                else
                {
                    pBHead2.Load(Path.Combine(Application.StartupPath, "Pictures", "NoPic.JPEG"));
                }
            }
            catch
            {
                pBHead2.Load(Path.Combine(Application.StartupPath, "Pictures", "NoPic.JPEG"));
            }
            try
            {
                if (File.Exists(strPicPath + strCode + @"4.JPEG"))
                {
                    pBBack2.Load(strPicPath + strCode + @"4.JPEG");
                }
                else
                {
                    pBBack2.Load(Path.Combine(Application.StartupPath, "Pictures", "NoPic.JPEG"));
                }
            }
            catch
            {
                pBBack2.Load(Path.Combine(Application.StartupPath, "Pictures", "NoPic.JPEG"));
            }
        }

    }
}
