// Stand-in for the Crystal Reports runtime, which this host lacks (a renderer is not rebuilt).
// It keeps a report's data and parameter values; the viewer shows them plainly.
using System.Collections.Generic;
using System.Data;

namespace CrystalDecisions.Shared
{
    // The program imports this namespace but calls nothing in it.
    internal class SharedNamespace { }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument
    {
        public DataTable DataSource;
        public readonly Dictionary<string, object> ParameterValues = new Dictionary<string, object>();
        public readonly List<ReportDocument> Subreports = new List<ReportDocument>();

        public void SetDataSource(DataTable table) { DataSource = table; }

        public void SetParameterValue(string name, object value) { ParameterValues[name] = value; }
    }

    public class ReportClass : ReportDocument
    {
    }
}
