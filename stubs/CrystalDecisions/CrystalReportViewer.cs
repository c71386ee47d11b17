// Stand-in for the Crystal Reports viewer, which this host lacks (a renderer is not rebuilt).
// It shows the report plainly: its parameters and its subreports' first rows as text, its rows in a grid.
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : Control
    {
        readonly Label header = new Label { Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(6) };
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public object ReportSource { get; set; }

        public CrystalReportViewer()
        {
            Controls.Add(grid);
            Controls.Add(header);
        }

        // the report's values are set after the viewer is made, so it reads them when shown
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            ReportDocument report = ReportSource as ReportDocument;
            if (!Visible || report == null)
                return;
            StringBuilder text = new StringBuilder();
            foreach (var parameter in report.ParameterValues)
                text.AppendLine(parameter.Key + ": " + parameter.Value);
            foreach (ReportDocument subreport in report.Subreports)
                if (subreport.DataSource != null && subreport.DataSource.Rows.Count > 0)
                    foreach (DataColumn column in subreport.DataSource.Columns)
                        text.AppendLine(column.ColumnName + ": " + subreport.DataSource.Rows[0][column]);
            header.Text = text.ToString();
            grid.DataSource = report.DataSource;
        }
    }
}
