// Stand-in for the Excel COM interop (namespace Excel): collects the cells written and saves them as a CSV file, shown with its path in a window when Visible.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Excel
{
    public enum XlWBATemplate { xlWBATWorksheet = -4167 }

    public enum XlHAlign { xlHAlignCenter = -4108 }

    /// <summary>
    /// Excel 程序：一个工作簿、一张工作表
    /// </summary>
    public class Application
    {
        private readonly Worksheet sheet = new Worksheet();

        public Workbooks Workbooks
        {
            get { return new Workbooks(sheet); }
        }

        /// <summary>
        /// 全部单元格
        /// </summary>
        public Range Cells
        {
            get { return new Range(sheet); }
        }

        /// <summary>
        /// 设为 true 时显示窗口：标题是 CSV 文件的路径，内容是写入的单元格
        /// </summary>
        public bool Visible
        {
            set
            {
                if (value) sheet.Show();
            }
        }

        public Range get_Range(object Cell1, object Cell2)
        {
            return (Range)Cell1;
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        private readonly Worksheet sheet;

        internal Workbooks(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        public Workbook Add(object Template)
        {
            return new Workbook(sheet);
        }
    }

    public class Workbook
    {
        internal Workbook(Worksheet sheet)
        {
            Worksheets = new Sheets(sheet);
        }

        public Sheets Worksheets { get; private set; }
    }

    public class Sheets
    {
        private readonly Worksheet sheet;

        internal Sheets(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        public object this[object Index]
        {
            get { return sheet; }
        }
    }

    /// <summary>
    /// 工作表：每写一个单元格，整张表重写到 CSV 文件（UTF-8）
    /// </summary>
    public class Worksheet
    {
        private readonly Dictionary<(int, int), string> cells = new Dictionary<(int, int), string>();
        private readonly string file = Path.Combine(Path.GetTempPath(), "Excel-" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".csv");
        private int rows, cols;
        private TextBox txtShow;

        public Range Cells
        {
            get { return new Range(this); }
        }

        internal void Set(int row, int col, object value)
        {
            cells[(row, col)] = Convert.ToString(value);
            rows = Math.Max(rows, row);
            cols = Math.Max(cols, col);
            StringBuilder sb = new StringBuilder();
            for (int r = 1; r <= rows; r++)
            {
                for (int c = 1; c <= cols; c++)
                {
                    string text;
                    cells.TryGetValue((r, c), out text);
                    text = text ?? "";
                    if (text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0) text = "\"" + text.Replace("\"", "\"\"") + "\"";
                    sb.Append(c > 1 ? "," : "").Append(text);
                }
                sb.Append("\r\n");
            }
            File.WriteAllText(file, sb.ToString(), Encoding.UTF8);
            if (txtShow != null) txtShow.Text = sb.ToString();
        }

        internal void Show()
        {
            Form frm = new Form { Text = "Microsoft Excel - " + file, Width = 640, Height = 400 };
            txtShow = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill };
            frm.Controls.Add(txtShow);
            frm.Controls.Add(new Label { Text = "已保存为 " + file, Dock = DockStyle.Top });
            frm.Show();
        }
    }

    /// <summary>
    /// 单元格区域：格式只记下不处理，赋值写入工作表
    /// </summary>
    public class Range
    {
        private readonly Worksheet sheet;

        internal Range(Worksheet sheet)
        {
            this.sheet = sheet;
            Font = new Font();
            Borders = new Borders();
        }

        public object this[object RowIndex, object ColumnIndex]
        {
            get { return new Range(sheet); }
            set { sheet.Set(Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex), value); }
        }

        public Font Font { get; private set; }
        public Borders Borders { get; private set; }
        public object RowHeight { get; set; }
        public object ColumnWidth { get; set; }
        public object HorizontalAlignment { get; set; }

        public object Select()
        {
            return true;
        }
    }

    public class Font
    {
        public object Name { get; set; }
        public object Size { get; set; }
        public object Bold { get; set; }
    }

    public class Borders
    {
        public object LineStyle { get; set; }
    }
}
