using System;
using System.IO;
using Microsoft.Reporting.WinForms;
using WeifenLuo.WinFormsUI.Docking;

namespace BenchStudioGpu2015
{
    public partial class frmReportViewer : DockContent
    {
        public frmReportViewer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the report file (beside the program) over the data source; the window is reused,
        /// so the previous report's data and parameters are dropped first.
        /// </summary>
        public void CreateReport(string title, string reportFile, ReportDataSource dataSource, ReportParameter parameter)
        {
            this.Text = title;

            reportViewer1.Reset();
            reportViewer1.LocalReport.ReportPath = Path.Combine(Path.GetDirectoryName(typeof(frmReportViewer).Assembly.Location), reportFile);
            reportViewer1.LocalReport.DataSources.Add(dataSource);

            if (parameter != null)
                reportViewer1.LocalReport.SetParameters(parameter);

            reportViewer1.RefreshReport();
        }
    }
}
