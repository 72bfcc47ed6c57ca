// Stand-in for DevComponents DotNetBar's TabStrip, TabItem, TabControl and TabControlPanel: a row of tab buttons that shows the chosen tab's panel, or activates its MDI child.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class TabItem : BaseItem
    {
        Control attached;
        internal TabStrip Strip;

        public TabItem() { }

        public TabItem(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>选中时显示的面板（MDI 模式下为子窗体）</summary>
        public Control AttachedControl
        {
            get { return attached; }
            set { attached = value; Strip?.ShowSelected(); }
        }
    }

    /// <summary>标签条：每个标签一个按钮；MdiTabbedDocuments 时每个 MDI 子窗体一个标签，点击激活该窗体</summary>
    public class TabStrip : FlowLayoutPanel
    {
        TabItem selected;
        Form mdiForm;

        public TabStrip()
        {
            WrapContents = false;
            Height = 25;
            Tabs.Changed = Rebuild;
        }

        public ItemCollection<TabItem> Tabs { get; } = new ItemCollection<TabItem>();
        public bool AutoSelectAttachedControl { get; set; }
        public bool CanReorderTabs { get; set; }
        /// <summary>
        /// CanReorderTabs, CloseButtonVisible and CloseButtonPosition are only stored in this stub:
        /// tabs get no close button and cannot be dragged into a new order.
        /// </summary>
        public bool CloseButtonVisible { get; set; }
        public eTabCloseButtonPosition CloseButtonPosition { get; set; }
        /// <summary>
        /// MdiAutoHide is only stored, so the strip stays shown even when the MDI form has no
        /// children.
        /// </summary>
        public bool MdiAutoHide { get; set; }
        public bool MdiTabbedDocuments { get; set; }
        public Font SelectedTabFont { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }

        public Form MdiForm
        {
            get { return mdiForm; }
            set
            {
                if (mdiForm != null) mdiForm.MdiChildActivate -= MdiChildActivate;
                mdiForm = value;
                if (mdiForm != null) mdiForm.MdiChildActivate += MdiChildActivate;
            }
        }

        public TabItem SelectedTab
        {
            get { return selected; }
            set
            {
                selected = value;
                ShowSelected();
                Form f = value?.AttachedControl as Form;
                if (MdiTabbedDocuments && f != null && mdiForm != null && mdiForm.ActiveMdiChild != f) f.Activate();
            }
        }

        void Rebuild()
        {
            SuspendLayout();
            Controls.Clear();
            foreach (TabItem t in Tabs)
            {
                t.Strip = this;
                t.Click -= TabClick;
                t.Click += TabClick;
                t.Btn.AutoSize = true;
                t.Btn.Margin = Padding.Empty;
                Controls.Add(t.Btn);
            }
            if (!Tabs.Contains(selected)) selected = Tabs.Count > 0 ? Tabs[0] : null;
            ShowSelected();
            ResumeLayout();
        }

        void TabClick(object sender, EventArgs e)
        {
            SelectedTab = (TabItem)sender;
        }

        /// <summary>选中的标签加粗；非 MDI 时只显示选中标签的面板</summary>
        internal void ShowSelected()
        {
            foreach (TabItem t in Tabs)
            {
                t.Btn.Font = t == selected ? (SelectedTabFont ?? new Font(Font, FontStyle.Bold)) : Font;
                if (!MdiTabbedDocuments && t.AttachedControl != null) t.AttachedControl.Visible = t == selected;
            }
        }

        void MdiChildActivate(object sender, EventArgs e)
        {
            SyncMdi(null);
        }

        /// <summary>按 MDI 子窗体重建标签（gone 为正在关闭的窗体）</summary>
        void SyncMdi(Form gone)
        {
            if (!MdiTabbedDocuments || mdiForm == null || IsDisposed) return;
            List<Form> forms = new List<Form>();
            foreach (Form f in mdiForm.MdiChildren)
                if (f != gone && !f.IsDisposed) forms.Add(f);
            foreach (TabItem t in new List<TabItem>(Tabs))
                if (!forms.Contains(t.AttachedControl as Form))
                {
                    Tabs.Remove(t);
                    t.Dispose();
                }
            foreach (Form f in forms)
            {
                TabItem tab = null;
                foreach (TabItem t in Tabs)
                    if (t.AttachedControl == f) tab = t;
                if (tab == null)
                {
                    tab = new TabItem { AttachedControl = f };
                    Tabs.Add(tab);
                    f.FormClosed += (s, e) => SyncMdi((Form)s);
                }
                tab.Text = f.Text;
            }
            foreach (TabItem t in Tabs)
                if (t.AttachedControl == mdiForm.ActiveMdiChild) SelectedTab = t;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            SyncMdi(null);
        }
    }

    /// <summary>选项卡控件：上方标签条，下方只显示选中标签的 TabControlPanel</summary>
    public class TabControl : Panel, ISupportInitialize
    {
        readonly TabStrip strip = new TabStrip { Dock = DockStyle.Top };

        public TabControl()
        {
            Controls.Add(strip);
            strip.MouseDown += (s, e) => OnMouseDown(e);
        }

        public ItemCollection<TabItem> Tabs { get { return strip.Tabs; } }
        /// <summary>
        /// CanReorderTabs, Style and TabLayoutType are only stored; the strip stays one row of
        /// auto-sized buttons whatever they are set to.
        /// </summary>
        public bool CanReorderTabs { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        public Font SelectedTabFont { get { return strip.SelectedTabFont; } set { strip.SelectedTabFont = value; } }
        public TabItem SelectedTab { get { return strip.SelectedTab; } set { strip.SelectedTab = value; } }

        public int SelectedTabIndex
        {
            get { return Tabs.IndexOf(strip.SelectedTab); }
            set { if (value >= 0 && value < Tabs.Count) strip.SelectedTab = Tabs[value]; }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            strip.SendToBack();
        }

        /// <summary>
        /// BeginInit and EndInit have empty bodies here, so nothing is held back during designer
        /// setup: each change to Tabs rebuilds the strip at once.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TabControlPanel : Panel
    {
        TabItem tabItem;

        public ItemStyle Style { get; } = new ItemStyle();

        public TabItem TabItem
        {
            get { return tabItem; }
            set { tabItem = value; if (value != null) value.AttachedControl = this; }
        }
    }
}
