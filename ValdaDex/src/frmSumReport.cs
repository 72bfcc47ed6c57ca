/*
 * Shows a summary report of rows from the Standard table in a ReportViewer. The constructor runs a
 * select using the caller's where clause and parameters, copies the rows into the typed
 * CYDZDataSet, and reads the title and guest-name settings. Load then binds that table to the
 * embedded report and passes both settings as report parameters.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Configuration;
using zhimeisoft.CZGL.Library;

namespace ValdaDex
{
    public partial class frmSumReport : Form
    {
        CYDZDataSet ds;
        OperateIni ini;
        string strSumTile = string.Empty;
        string strGuestName = string.Empty;
        string strSumSql = "";

        string strConn = ConfigurationManager.AppSettings["StrConnLocal"];

        /// <summary>
        /// Leaves ds unset. Load dereferences ds, so showing the report depends on the constructor
        /// below.
        /// </summary>
        public frmSumReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// strSql is only the condition placed after "where"; for example, "A = ?" produces a query
        /// ending in "where A = ?". cmdParms fills the placeholders in order.
        /// </summary>
        public frmSumReport(string strSql, params OleDbParameter[] cmdParms)
        {
            InitializeComponent();

            strSumSql = strSql;

            StringBuilder strSql1 = new StringBuilder();
            strSql1.Append("select * ");
            strSql1.Append(" FROM Standard ");
            strSql1.Append(" where " + strSumSql);

            //称重记录都在Access库中
            ds = new CYDZDataSet();
            // Only the first table of the query result is copied, into table 0, which is the table
            // Load binds.
            ds.Tables[0].Load(DBUtility.DbHelperOleDb.Query(strSql1.ToString(), cmdParms).Tables[0].CreateDataReader());

            //获取参数
            ini = new OperateIni(Application.StartupPath + @"\Systems.dll");
            strSumTile = ini.ReadString("SysParam", "SumTile");
            strGuestName = ini.ReadString("SysParam", "GuestName");
        }

        /// <summary>
        /// 加载
        /// </summary>
        private void frmSumReport_Load(object sender, EventArgs e)
        {
            rptView.LocalReport.DataSources.Clear();
            // This name must match the dataset name used inside the embedded report definition, or
            // the report will not find its data.
            rptView.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("CYDZDataSet_Standard", ds.Tables[0]));
            rptView.LocalReport.ReportEmbeddedResource = "CYDZ2009.Report.Sumprint.rdlc";

            Microsoft.Reporting.WinForms.ReportParameter mr1 = new Microsoft.Reporting.WinForms.ReportParameter("Report_Parameter_Title", strSumTile);
            rptView.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { mr1 });
            Microsoft.Reporting.WinForms.ReportParameter mr2 = new Microsoft.Reporting.WinForms.ReportParameter("Report_Parameter_unit", strGuestName);
            rptView.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { mr2 });

            rptView.RefreshReport();

        }
    }

}
