// Stand-in for DevComponents DotNetBar's simple controls (Office2007Form, LabelX, ButtonX, GroupPanel, ReflectionLabel, ComboBoxEx, ListViewEx) and MessageBoxEx.
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// A plain Form: in this stub no Office 2007 styled frame or color scheme is applied.
    /// </summary>
    public class Office2007Form : Form { }

    public class LabelX : Label { }

    public class ButtonX : Button
    {
        /// <summary>
        /// ColorTable is only stored, so the button keeps the standard WinForms look instead of
        /// painting from its color table as ButtonX does.
        /// </summary>
        public eButtonColor ColorTable { get; set; }
    }

    /// <summary>消息框：转给 MessageBox.Show</summary>
    public static class MessageBoxEx
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>分组面板：Text 非空时画在顶部作标题</summary>
    public class GroupPanel : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!string.IsNullOrEmpty(Text))
                TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(0, 2, Width, Font.Height + 2), ForeColor, TextFormatFlags.HorizontalCenter);
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }
    }

    /// <summary>倒影标签：去掉文本里的标记，只显示文字</summary>
    public class ReflectionLabel : Label
    {
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = Regex.Replace(value ?? "", "<[^>]*>", ""); }
        }
    }

    /// <summary>下拉框：设计器设了 OwnerDrawFixed，这里自己画项目文字</summary>
    public class ComboBoxEx : ComboBox
    {
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class ListViewEx : ListView
    {
        public ElementStyle Border { get; } = new ElementStyle();
    }
}
