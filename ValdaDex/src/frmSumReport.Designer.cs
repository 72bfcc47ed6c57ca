namespace ValdaDex
{
    partial class frmSumReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSumReport));
            this.rptView = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // rptView
            // 
            this.rptView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptView.Location = new System.Drawing.Point(0, 0);
            this.rptView.Name = "rptView";
            this.rptView.ShowBackButton = false;
            this.rptView.ShowDocumentMapButton = false;
            this.rptView.ShowFindControls = false;
            this.rptView.ShowPromptAreaButton = false;
            this.rptView.ShowRefreshButton = false;
            this.rptView.ShowStopButton = false;
            this.rptView.ShowZoomControl = false;
            this.rptView.Size = new System.Drawing.Size(644, 512);
            this.rptView.TabIndex = 1;
            this.rptView.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
            // 
            // frmSumReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 512);
            this.Controls.Add(this.rptView);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSumReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打印汇总报表";
            this.Load += new System.EventHandler(this.frmSumReport_Load);
            this.ResumeLayout(false);
        }

        private Microsoft.Reporting.WinForms.ReportViewer rptView;
    }
}
