// Stand-in for DevComponents DotNetBar's items and SideBar: each item is shown as a real Button whose click raises the item's Click.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>项目基类：不是控件，由所在的 SideBar/TabStrip 把 Btn 放上界面</summary>
    public class BaseItem : Component
    {
        internal readonly Button Btn = new Button();

        public BaseItem()
        {
            Btn.Click += (s, e) => RaiseClick();
        }

        public string Name { get; set; }
        public string Text { get { return Btn.Text; } set { Btn.Text = value; } }
        public ItemCollection<BaseItem> SubItems { get; } = new ItemCollection<BaseItem>();
        public event EventHandler Click;

        public void RaiseClick()
        {
            if (Click != null) Click(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Btn.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>项目集合：内容变化时通知所属控件重排</summary>
    public class ItemCollection<T> : Collection<T> where T : BaseItem
    {
        internal Action Changed;

        public void AddRange(T[] items)
        {
            foreach (T item in items) Add(item);
        }

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    /// <summary>
    /// ButtonStyle, ImagePaddingHorizontal and ImagePosition are only stored, and this stub has no
    /// Image property, so each item appears as a text-only Button.
    /// </summary>
    public class ButtonItem : BaseItem
    {
        public eButtonStyle ButtonStyle { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public eImagePosition ImagePosition { get; set; }
    }

    public class SideBarPanelItem : BaseItem
    {
        /// <summary>
        /// These background and header styles are only stored; the panel's title is shown as a
        /// plain Button with no gradient, border or hot look.
        /// </summary>
        public ItemStyle BackgroundStyle { get; } = new ItemStyle();
        public ItemStyle HeaderStyle { get; } = new ItemStyle();
        public ItemStyle HeaderHotStyle { get; } = new ItemStyle();
        public ItemStyle HeaderSideStyle { get; } = new ItemStyle();
        public ItemStyle HeaderSideHotStyle { get; } = new ItemStyle();
    }

    /// <summary>侧边栏：每个面板一个标题按钮，展开的面板下列出它的按钮项</summary>
    public class SideBar : FlowLayoutPanel
    {
        SideBarPanelItem expanded;

        public SideBar()
        {
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
            AutoScroll = true;
            Panels.Changed = Rebuild;
        }

        public ItemCollection<BaseItem> Panels { get; } = new ItemCollection<BaseItem>();
        /// <summary>
        /// Appearance and UsingSystemColors are only stored and change nothing in how the bar
        /// looks.
        /// </summary>
        public eSideBarAppearance Appearance { get; set; }
        public bool UsingSystemColors { get; set; }

        public SideBarPanelItem ExpandedPanel
        {
            get { return expanded; }
            set { expanded = value; ShowExpanded(); }
        }

        void Rebuild()
        {
            SuspendLayout();
            Controls.Clear();
            foreach (BaseItem p in Panels)
            {
                p.SubItems.Changed = Rebuild;
                p.Click -= PanelClick;
                p.Click += PanelClick;
                p.Btn.Height = 26;
                Controls.Add(p.Btn);
                foreach (BaseItem item in p.SubItems)
                {
                    item.Btn.Height = 40;
                    Controls.Add(item.Btn);
                }
            }
            FitWidth();
            ShowExpanded();
            ResumeLayout();
        }

        void PanelClick(object sender, EventArgs e)
        {
            ExpandedPanel = sender as SideBarPanelItem;
        }

        void ShowExpanded()
        {
            foreach (BaseItem p in Panels)
                foreach (BaseItem item in p.SubItems)
                    item.Btn.Visible = p == expanded;
        }

        void FitWidth()
        {
            foreach (Control c in Controls) c.Width = ClientSize.Width - c.Margin.Horizontal;
        }

        protected override void OnClientSizeChanged(EventArgs e)
        {
            base.OnClientSizeChanged(e);
            FitWidth();
        }
    }
}
