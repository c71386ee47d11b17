using System.Windows.Forms;

namespace GarvaTix
{
    public class loan_payplan_rep_frm : Form
    {
        public CrystalDecisions.CrystalReports.Engine.ReportClass loan_payplan_rep1 = new CrystalDecisions.CrystalReports.Engine.ReportClass();
        public loan_payplan_rep_frm()
        {
        }
    }

    public class report_frm
    {
        public static void setSubReport(CrystalDecisions.CrystalReports.Engine.ReportDocument report, int index, dbase db)
        {
        }
    }
}
