// Stand-in for Microsoft.Reporting.WinForms' ReportViewer control and its ZoomMode.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum ZoomMode
    {
        PageWidth
    }

    /// <summary>
    /// Shows a local report: its parameters as text above, its data in a grid. Errors in the
    /// report are shown in its place, as the real viewer does. Toolbar options are kept only.
    /// </summary>
    public class ReportViewer : UserControl
    {
        private readonly Label lblParameters = new Label { Dock = DockStyle.Top, AutoSize = true };
        private readonly DataGridView dgvData = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public ReportViewer()
        {
            Controls.Add(dgvData);
            Controls.Add(lblParameters);
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        public bool ShowBackButton { get; set; }
        public bool ShowDocumentMapButton { get; set; }
        public bool ShowFindControls { get; set; }
        public bool ShowPromptAreaButton { get; set; }
        public bool ShowRefreshButton { get; set; }
        public bool ShowStopButton { get; set; }
        public bool ShowZoomControl { get; set; }
        public ZoomMode ZoomMode { get; set; }

        public void RefreshReport()
        {
            try
            {
                LocalReport.Check();
                List<string> lines = new List<string>();
                foreach (KeyValuePair<string, string> p in LocalReport.Parameters)
                {
                    lines.Add(p.Key + "：" + p.Value);
                }
                lblParameters.Text = string.Join(Environment.NewLine, lines);
                dgvData.DataSource = LocalReport.DataSources.Count > 0 ? LocalReport.DataSources[0].Value : null;
            }
            catch (Exception ex)
            {
                lblParameters.Text = ex.Message;
                dgvData.DataSource = null;
            }
        }
    }
}
