/*
 * Collects one existing liability in a modal dialog and appends it as a single '#'-joined string
 * to a static list that belongs to another form. On load, the institution choices come from the
 * clients_bankers table. OK checks that the required fields are filled and that both amounts are
 * numeric before it appends the record. Both buttons then just close the form, and an appended
 * entry is the only effect the caller sees.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace GarvaTix
{
    /// <summary>
    /// Adds one existing liability record, institution#loan amount#debt balance#due date
    /// (yyyy/MM/dd), to edit_loan_client_business_frm.existingLiabilityList ("edit") or
    /// loan_client_business_frm.existingLiabilityList.
    /// </summary>
    public class add_existing_liability_frm : Form
    {
        /// <summary>
        /// Only the exact value "edit" selects the edit form's list; any other string sends the
        /// record to loan_client_business_frm.existingLiabilityList.
        /// </summary>
        private string mode;
        private ComboBox institution_comb;
        private TextBox loan_amount_tbx;
        private TextBox debt_balance_tbx;
        private DateTimePicker due_date_dt;
        private Button button1;
        private Button button2;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;

        public add_existing_liability_frm(string mode)
        {
            InitializeComponent();
            this.mode = mode;
        }

        private void add_existing_liability_frm_Load(object sender, EventArgs e)
        {
            try
            {
                // A failed query only shows its message, and the form stays open with an empty
                // institution list.
                institution_comb.DataSource = new dbase().return_query_result("select institution_name from clients_bankers order by institution_name");
            }
            catch (Exception ex) { dbase.msg(ex.Message, "", 0); }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (!validator.validateRequiredTextBoxes(new TextBox[] { loan_amount_tbx, debt_balance_tbx })
                || !validator.validateRequiredComboBoxes(new ComboBox[] { institution_comb }))
            {
                dbase.msg("Provide values for all required fields to proceed.", "", 2);
                return;
            }
            // This runs only after the required-field check passes, so an empty amount shows the
            // required-field message rather than this one.
            if (!validator.isNumber(loan_amount_tbx.Text) || !validator.isNumber(debt_balance_tbx.Text))
            {
                dbase.msg("Provide numeric value for [Loan Amount] and [Debt Balance] to proceed.", "", 2);
                return;
            }

            ArrayList list = mode == "edit" ? edit_loan_client_business_frm.existingLiabilityList : loan_client_business_frm.existingLiabilityList;
            list.Add(institution_comb.Text.Trim() + "#" + loan_amount_tbx.Text.Trim() + "#" + debt_balance_tbx.Text.Trim() + "#"
                + due_date_dt.Value.ToString("yyyy/MM/dd"));
            // DialogResult is not set, so the record added to the list is the only sign that OK
            // succeeded.
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.institution_comb = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.loan_amount_tbx = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.debt_balance_tbx = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.due_date_dt = new System.Windows.Forms.DateTimePicker();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Text = "Institution Name:";
            // 
            // institution_comb
            // 
            this.institution_comb.Location = new System.Drawing.Point(140, 20);
            this.institution_comb.Name = "institution_comb";
            this.institution_comb.Size = new System.Drawing.Size(220, 21);
            this.institution_comb.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 53);
            this.label2.Name = "label2";
            this.label2.Text = "Loan Amount:";
            // 
            // loan_amount_tbx
            // 
            this.loan_amount_tbx.Location = new System.Drawing.Point(140, 50);
            this.loan_amount_tbx.Name = "loan_amount_tbx";
            this.loan_amount_tbx.Size = new System.Drawing.Size(220, 20);
            this.loan_amount_tbx.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 83);
            this.label3.Name = "label3";
            this.label3.Text = "Debt Balance:";
            // 
            // debt_balance_tbx
            // 
            this.debt_balance_tbx.Location = new System.Drawing.Point(140, 80);
            this.debt_balance_tbx.Name = "debt_balance_tbx";
            this.debt_balance_tbx.Size = new System.Drawing.Size(220, 20);
            this.debt_balance_tbx.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 113);
            this.label4.Name = "label4";
            this.label4.Text = "Due Date:";
            // 
            // due_date_dt
            // 
            this.due_date_dt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.due_date_dt.Location = new System.Drawing.Point(140, 110);
            this.due_date_dt.Name = "due_date_dt";
            this.due_date_dt.Size = new System.Drawing.Size(220, 20);
            this.due_date_dt.TabIndex = 3;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(140, 150);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(105, 25);
            this.button1.TabIndex = 4;
            this.button1.Text = "OK";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(255, 150);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(105, 25);
            this.button2.TabIndex = 5;
            this.button2.Text = "Cancel";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // add_existing_liability_frm
            // 
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(384, 195);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.institution_comb);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.loan_amount_tbx);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.debt_balance_tbx);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.due_date_dt);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "add_existing_liability_frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Existing Liability";
            this.Load += new System.EventHandler(this.add_existing_liability_frm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
