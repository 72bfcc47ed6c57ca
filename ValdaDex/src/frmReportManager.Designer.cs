namespace ValdaDex
{
    partial class frmReportManager
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportManager));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("日报表");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("月报表");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("季报表");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("年报表");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("期间报表");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("分组汇总表");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("各类统计报表", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6});
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("所有报表", new System.Windows.Forms.TreeNode[] {
            treeNode7});
            this.tspSmall = new System.Windows.Forms.ToolStripButton();
            this.tspLarge = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsplist = new System.Windows.Forms.ToolStripButton();
            this.tspDetail = new System.Windows.Forms.ToolStripButton();
            this.tspBtnExit = new System.Windows.Forms.ToolStripButton();
            this.lsvRptDetaile = new System.Windows.Forms.ListView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmLargeIco = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMinIco = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDetal = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLsv = new System.Windows.Forms.ToolStripMenuItem();
            this.trvRptsType = new System.Windows.Forms.TreeView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.contextMenuStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tspSmall
            // 
            this.tspSmall.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspSmall.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspSmall.Name = "tspSmall";
            this.tspSmall.Size = new System.Drawing.Size(45, 22);
            this.tspSmall.Text = "小图标";
            this.tspSmall.Click += new System.EventHandler(this.tspSmall_Click);
            // 
            // tspLarge
            // 
            this.tspLarge.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspLarge.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspLarge.Name = "tspLarge";
            this.tspLarge.Size = new System.Drawing.Size(45, 22);
            this.tspLarge.Text = "大图标";
            this.tspLarge.Click += new System.EventHandler(this.tspLarge_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsplist
            // 
            this.tsplist.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsplist.Image = ((System.Drawing.Image)(resources.GetObject("tsplist.Image")));
            this.tsplist.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsplist.Name = "tsplist";
            this.tsplist.Size = new System.Drawing.Size(33, 22);
            this.tsplist.Text = "列表";
            this.tsplist.Click += new System.EventHandler(this.tsplist_Click);
            // 
            // tspDetail
            // 
            this.tspDetail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspDetail.Image = ((System.Drawing.Image)(resources.GetObject("tspDetail.Image")));
            this.tspDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspDetail.Name = "tspDetail";
            this.tspDetail.Size = new System.Drawing.Size(33, 22);
            this.tspDetail.Text = "详细";
            this.tspDetail.Click += new System.EventHandler(this.tspDetail_Click);
            // 
            // tspBtnExit
            // 
            this.tspBtnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspBtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspBtnExit.Name = "tspBtnExit";
            this.tspBtnExit.Size = new System.Drawing.Size(33, 22);
            this.tspBtnExit.Text = "退出";
            this.tspBtnExit.Click += new System.EventHandler(this.tspBtnExit_Click);
            // 
            // lsvRptDetaile
            // 
            this.lsvRptDetaile.ContextMenuStrip = this.contextMenuStrip1;
            this.lsvRptDetaile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsvRptDetaile.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lsvRptDetaile.FullRowSelect = true;
            this.lsvRptDetaile.GridLines = true;
            this.lsvRptDetaile.Location = new System.Drawing.Point(0, 0);
            this.lsvRptDetaile.MultiSelect = false;
            this.lsvRptDetaile.Name = "lsvRptDetaile";
            this.lsvRptDetaile.Size = new System.Drawing.Size(620, 434);
            this.lsvRptDetaile.TabIndex = 10;
            this.lsvRptDetaile.UseCompatibleStateImageBehavior = false;
            this.lsvRptDetaile.Click += new System.EventHandler(this.lsvRptDetaile_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmLargeIco,
            this.tsmMinIco,
            this.tsmDetal,
            this.tsmLsv});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(107, 92);
            // 
            // tsmLargeIco
            // 
            this.tsmLargeIco.Name = "tsmLargeIco";
            this.tsmLargeIco.Size = new System.Drawing.Size(106, 22);
            this.tsmLargeIco.Text = "大图标";
            this.tsmLargeIco.Click += new System.EventHandler(this.tsmLargeIco_Click);
            // 
            // tsmMinIco
            // 
            this.tsmMinIco.Name = "tsmMinIco";
            this.tsmMinIco.Size = new System.Drawing.Size(106, 22);
            this.tsmMinIco.Text = "小图标";
            this.tsmMinIco.Click += new System.EventHandler(this.tsmMinIco_Click);
            // 
            // tsmDetal
            // 
            this.tsmDetal.Name = "tsmDetal";
            this.tsmDetal.Size = new System.Drawing.Size(106, 22);
            this.tsmDetal.Text = "详细";
            this.tsmDetal.Click += new System.EventHandler(this.tsmDetal_Click);
            // 
            // tsmLsv
            // 
            this.tsmLsv.Name = "tsmLsv";
            this.tsmLsv.Size = new System.Drawing.Size(106, 22);
            this.tsmLsv.Text = "列表";
            this.tsmLsv.Click += new System.EventHandler(this.tsmLsv_Click);
            // 
            // trvRptsType
            // 
            this.trvRptsType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvRptsType.Location = new System.Drawing.Point(0, 0);
            this.trvRptsType.Name = "trvRptsType";
            treeNode1.Name = "Day";
            treeNode1.Text = "日报表";
            treeNode2.Name = "Month";
            treeNode2.Text = "月报表";
            treeNode3.Name = "Query";
            treeNode3.Text = "季报表";
            treeNode4.Name = "Year";
            treeNode4.Text = "年报表";
            treeNode5.Name = "week";
            treeNode5.Text = "期间报表";
            treeNode6.Name = "GrpSum";
            treeNode6.Text = "分组汇总表";
            treeNode7.Name = "节点1";
            treeNode7.Text = "各类统计报表";
            treeNode8.Name = "节点0";
            treeNode8.Text = "所有报表";
            this.trvRptsType.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode8});
            this.trvRptsType.Size = new System.Drawing.Size(242, 434);
            this.trvRptsType.TabIndex = 0;
            this.trvRptsType.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvRptsType_AfterSelect);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.trvRptsType);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lsvRptDetaile);
            this.splitContainer1.Size = new System.Drawing.Size(866, 434);
            this.splitContainer1.SplitterDistance = 242;
            this.splitContainer1.TabIndex = 4;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspBtnExit,
            this.toolStripSeparator1,
            this.tspSmall,
            this.toolStripSeparator2,
            this.tspLarge,
            this.toolStripSeparator3,
            this.tsplist,
            this.toolStripSeparator4,
            this.tspDetail});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(866, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Visible = false;
            // 
            // frmReportManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 459);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmReportManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "报表管理";
            this.Load += new System.EventHandler(this.frmReportManager_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripButton tspSmall;
        private System.Windows.Forms.ToolStripButton tspLarge;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsplist;
        private System.Windows.Forms.ToolStripButton tspDetail;
        private System.Windows.Forms.ToolStripButton tspBtnExit;
        private System.Windows.Forms.ListView lsvRptDetaile;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmLargeIco;
        private System.Windows.Forms.ToolStripMenuItem tsmMinIco;
        private System.Windows.Forms.ToolStripMenuItem tsmDetal;
        private System.Windows.Forms.ToolStripMenuItem tsmLsv;
        private System.Windows.Forms.TreeView trvRptsType;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
    }
}
