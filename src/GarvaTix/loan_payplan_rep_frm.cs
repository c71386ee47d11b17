/*
 * Shows a Crystal report in a viewer that fills the form. The viewer's ReportSource is the same
 * loan_payplan_rep instance held in loan_payplan_rep1, so any data set on that field is what the
 * viewer displays. setSubReport then binds the loan named by the main data's first row to a chosen
 * subreport.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace GarvaTix
{
    // Shows a loan's payment plan: loan_policy_frm.loanPplanTable, with the loan's terms as subreport 0.
    public class loan_payplan_rep_frm : Form
    {
        public loan_payplan_rep_frm()
        {
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.loan_payplan_rep1 = new loan_payplan_rep();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.ReportSource = this.loan_payplan_rep1;
            this.crystalReportViewer1.TabIndex = 0;
            // 
            // loan_payplan_rep_frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 560);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "loan_payplan_rep_frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Loan Payment Plan";
            this.ResumeLayout(false);

        }

        #endregion

        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// Public so that callers can set the report's data and subreport data from outside the
        /// form.
        /// </summary>
        public loan_payplan_rep loan_payplan_rep1;
    }

    // The payment plan report: the schedule's rows, and the loan's terms as its one subreport.
    public class loan_payplan_rep : ReportClass
    {
        public loan_payplan_rep()
        {
            Subreports.Add(new ReportDocument());
        }
    }

    public class report_frm
    {
        // Fills the subreport with the terms of the loan whose schedule is the report's data.
        public static void setSubReport(ReportDocument report, int index, dbase db)
        {
            SqlDataAdapter adapter = new SqlDataAdapter("select loan_id,issue_date,interest_rate,per,interest_method,installments,"
                + "repayment_interval,total_interest,current_balance from loans where loan_id=@loan_id", db.conn);
            // Only the first row is used to find the loan, so every schedule row is taken to share
            // its loan_id. With an empty data source there is no Rows[0] to read.
            adapter.SelectCommand.Parameters.AddWithValue("@loan_id", report.DataSource.Rows[0]["loan_id"]);
            DataTable loan = new DataTable();
            adapter.Fill(loan);
            report.Subreports[index].SetDataSource(loan);
        }
    }
}
