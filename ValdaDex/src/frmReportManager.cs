/*
 * Lists report files from folders under the application's startup directory. Selecting a leaf in
 * the report tree clears the list, picks the folder tied to that node's Name and adds one row per
 * file. Columns are created once on load, and each row's subitems must line up with them; the last
 * column has zero width and holds the full path. Toolbar buttons and context-menu items only
 * change the list's View mode, and most toolbar handlers forward to the matching menu handler.
 */
namespace ValdaDex
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;

    public partial class frmReportManager : Form
    {
        /// <summary>
        /// Each path ends in a backslash and is built when the form is constructed. The node Names
        /// matched in trvRptsType_AfterSelect choose which one is listed.
        /// </summary>
        private string strRptYear = Application.StartupPath + @"\Reports\ReportsYear\";
        private string strRptMonth = Application.StartupPath + @"\Reports\ReportsMonth\";
        private string strRptWeek = Application.StartupPath + @"\Reports\ReportsWeek\";
        private string strRptDay = Application.StartupPath + @"\Reports\ReportsDay\";
        private string strRptQuery = Application.StartupPath + @"\Reports\ReportsQuery\";
        private string strRptGrpSum = Application.StartupPath + @"\Reports\ReportsGrpSum\";
        /// <summary>
        /// Set to a one-character period label on each folder selection, or to empty for the group
        /// summary folder.
        /// </summary>
        private string strDateUpper = string.Empty;

        public frmReportManager()
        {
            InitializeComponent();
        }

        private void frmReportManager_Load(object sender, EventArgs e)
        {
            // Columns exist before any tree selection can add rows, so the six subitems from
            // GetFileInfo always have columns to fill.
            LoadlsvTile();
            lsvRptDetaile.View = View.Details;
            // Expanding shows all six leaf nodes. Selecting either parent node falls into the
            // switch's default and leaves the list as it was.
            trvRptsType.ExpandAll();

        }

        /// <summary>
        /// 往ListView里面添加文件名
        /// </summary>
        /// <param name="strRptPath"></param>
        private void GetAllFileNames(string strRptPath)
        {
            // Any exception, such as a missing folder or denied access, is swallowed. The list
            // then stays empty or only partly filled.
            try
            {
                string[] strFile = Directory.GetFiles(strRptPath);
                if (strFile.Length > 0)
                {
                    foreach (string strfullName in strFile)
                    {
                        if (File.Exists(strfullName))
                        {
                            FileInfo f = new FileInfo(strfullName);
                            // Size rounds up to whole kilobytes. A 1500-byte file gives
                            // 1500/1024.0 ≈ 1.46, shown as "2kb", and an empty file shows "0kb".
                            string strSize = Math.Ceiling(f.Length / 1024.0).ToString() + "kb";
                            string strUpDate = f.LastWriteTime.ToString();
                            string strOtName = f.Extension;
                            string strFileInfo = f.Name;
                            // 填充组件数据
                            GetFileInfo(strfullName, strSize, strUpDate, strOtName, strFileInfo);
                            
                        }
                    }
                }
            }
            catch
            {
            }
        }

        //添加ListView列名
        private void LoadlsvTile()
        {
            lsvRptDetaile.Columns.Add("报表名称", 250, HorizontalAlignment.Center);
            lsvRptDetaile.Columns.Add("文件大小", 100, HorizontalAlignment.Center);
            lsvRptDetaile.Columns.Add("修改时间", 200, HorizontalAlignment.Center);
            lsvRptDetaile.Columns.Add("扩展名", 100, HorizontalAlignment.Center);
            lsvRptDetaile.Columns.Add("简要说明", 100, HorizontalAlignment.Center);
            lsvRptDetaile.Columns.Add("报表路径", 0);
        }

        /// <summary>
        /// Builds one row whose subitem order must match the columns from LoadlsvTile. The FileName
        /// parameter carries the full path into the hidden last column, while FileInfo is the name
        /// shown first. The description column is always left blank.
        /// </summary>
        private void GetFileInfo(string FileName, string FileSize, string FileUpTime, string FileOtName, string FileInfo)
        {
            ListViewItem myItem = new ListViewItem();
            myItem.SubItems.Clear(); // 首先清除 SubItem
            //取得文件名，加入到第一列
            myItem.SubItems[0].Text = FileInfo;
            //文件大小
            myItem.SubItems.Add(FileSize);
            //最后修改时间
            myItem.SubItems.Add(FileUpTime);
            //扩展名
            myItem.SubItems.Add(FileOtName);
            //简要说明
            myItem.SubItems.Add("");
            //完整路径
            myItem.SubItems.Add(FileName);
            //将ListViewItem加入
            lsvRptDetaile.Items.Add(myItem);
        }

        private void trvRptsType_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Switches on the node Name set in the designer, not on its displayed text; the node
            // named Query maps to strRptQuery. Each case clears the list before refilling it, so
            // rows from the previously chosen folder don't remain.
            switch (trvRptsType.SelectedNode.Name)
            {
                case "Day":
                    lsvRptDetaile.Items.Clear();
                    strDateUpper = "日";
                    GetAllFileNames(strRptDay);
                    break;
                case "week":
                    lsvRptDetaile.Items.Clear();
                    strDateUpper = "周";
                    GetAllFileNames(strRptWeek);
                    break;
                case "Month":
                    lsvRptDetaile.Items.Clear();
                    strDateUpper = "月";
                    GetAllFileNames(strRptMonth);
                    break;
                case "Query":
                    lsvRptDetaile.Items.Clear();
                    strDateUpper = "季";
                    GetAllFileNames(strRptQuery);
                    break;
                case "Year":
                    lsvRptDetaile.Items.Clear();
                    strDateUpper = "年";
                    GetAllFileNames(strRptYear);
                    break;
                case "GrpSum":
                    lsvRptDetaile.Items.Clear();
                    strDateUpper = "";
                    GetAllFileNames(strRptGrpSum);
                    break;
                default:
                    break;
            }
        }

        private void tspBtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tspSmall_Click(object sender, EventArgs e)
        {
            // The small-icon, large-icon and list buttons each call the matching context-menu
            // handler, so both controls set the same View.
            tsmMinIco_Click(sender,e);
        }

        private void tspLarge_Click(object sender, EventArgs e)
        {
            tsmLargeIco_Click(sender, e);
        }

        private void tsplist_Click(object sender, EventArgs e)
        {
            tsmLsv_Click(sender, e);
        }

        private void tspDetail_Click(object sender, EventArgs e)
        {
            // Sets Details directly, to the same view as tsmDetal_Click and the one the form opens
            // with.
            this.lsvRptDetaile.View = View.Details;
        }

        private void tsmLargeIco_Click(object sender, EventArgs e)
        {
            this.lsvRptDetaile.View = View.LargeIcon;
        }

        private void tsmMinIco_Click(object sender, EventArgs e)
        {
            this.lsvRptDetaile.View = View.SmallIcon;
        }

        private void tsmDetal_Click(object sender, EventArgs e)
        {
            this.lsvRptDetaile.View = View.Details;
        }

        private void tsmLsv_Click(object sender, EventArgs e)
        {
            this.lsvRptDetaile.View = View.List;
        }

        private void lsvRptDetaile_Click(object sender, EventArgs e)
        {
          
        }
    }
}
