/*
 * Collects one employer of a loan client, or of the client's spouse, and appends it as a single
 * '#'-joined string to one of two static lists on loan_client_indiv_frm. The constructor's
 * employerType chooses the target list and, for "spouse", also changes the window title. OK checks
 * the required fields and that the net income is numeric before it builds the record. Cancel
 * closes the form without adding anything.
 */
using System;
using System.Windows.Forms;

namespace GarvaTix
{
    /// <summary>
    /// Adds one employer record to loan_client_indiv_frm.employersList ("main") or
    /// spouseEmployersList ("spouse"), fields '#'-joined: name, job title, employment type,
    /// start date (yyyy/MM/dd), net monthly income, telephone, email, address.
    /// </summary>
    public class client_employer_frm : Form
    {
        /// <summary>
        /// Only the exact value "spouse" is tested; every other value, "main" included, writes to
        /// employersList.
        /// </summary>
        private string employerType;
        private TextBox employer_name_tbx;
        private TextBox job_title_tbx;
        private ComboBox employment_type_comb;
        private DateTimePicker start_date_dt;
        private TextBox net_income_tbx;
        private TextBox telephone_tbx;
        private TextBox email_tbx;
        private TextBox address_tbx;
        private Button button1;
        private Button button2;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;

        public client_employer_frm(string employerType)
        {
            InitializeComponent();
            this.employerType = employerType;
            if (employerType == "spouse")
                Text = "Spouse Employer";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Email is left out of this array, so it is the only optional text field; an empty
            // email still keeps its slot as an empty field between two '#'.
            TextBox[] tbxArr = { employer_name_tbx, job_title_tbx, net_income_tbx, telephone_tbx, address_tbx };
            if (!validator.validateRequiredTextBoxes(tbxArr) || !validator.validateRequiredComboBoxes(new ComboBox[] { employment_type_comb }))
            {
                dbase.msg("Provide values for all required fields to proceed.", "", 2);
                return;
            }
            // This runs only after the required check, so an empty income shows the required-field
            // message first.
            if (!validator.isNumber(net_income_tbx.Text))
            {
                dbase.msg("Provide numeric value for [Net Monthly Income] to proceed.", "", 2);
                return;
            }

            // The record always has eight fields in the order shown, and the start date is
            // formatted with the pattern yyyy/MM/dd.
            string record = employer_name_tbx.Text.Trim() + "#" + job_title_tbx.Text.Trim() + "#" + employment_type_comb.Text.Trim() + "#"
                + start_date_dt.Value.ToString("yyyy/MM/dd") + "#" + net_income_tbx.Text.Trim() + "#" + telephone_tbx.Text.Trim() + "#"
                + email_tbx.Text.Trim() + "#" + address_tbx.Text.Trim();
            if (employerType == "spouse")
                loan_client_indiv_frm.spouseEmployersList.Add(record);
            else
                loan_client_indiv_frm.employersList.Add(record);
            // The form closes only after a successful append, so a validation message leaves it
            // open for correction.
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.employer_name_tbx = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.job_title_tbx = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.employment_type_comb = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.start_date_dt = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.net_income_tbx = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.telephone_tbx = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.email_tbx = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.address_tbx = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Text = "Employer Name:";
            // 
            // employer_name_tbx
            // 
            this.employer_name_tbx.Location = new System.Drawing.Point(160, 20);
            this.employer_name_tbx.Name = "employer_name_tbx";
            this.employer_name_tbx.Size = new System.Drawing.Size(220, 20);
            this.employer_name_tbx.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 53);
            this.label2.Name = "label2";
            this.label2.Text = "Job Title:";
            // 
            // job_title_tbx
            // 
            this.job_title_tbx.Location = new System.Drawing.Point(160, 50);
            this.job_title_tbx.Name = "job_title_tbx";
            this.job_title_tbx.Size = new System.Drawing.Size(220, 20);
            this.job_title_tbx.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 83);
            this.label3.Name = "label3";
            this.label3.Text = "Employment Type:";
            // 
            // employment_type_comb
            // 
            this.employment_type_comb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.employment_type_comb.Items.AddRange(new object[] {
            "Permanent",
            "Contract",
            "Temporary",
            "Casual"});
            this.employment_type_comb.Location = new System.Drawing.Point(160, 80);
            this.employment_type_comb.Name = "employment_type_comb";
            this.employment_type_comb.Size = new System.Drawing.Size(220, 21);
            this.employment_type_comb.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 113);
            this.label4.Name = "label4";
            this.label4.Text = "Start Date:";
            // 
            // start_date_dt
            // 
            this.start_date_dt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.start_date_dt.Location = new System.Drawing.Point(160, 110);
            this.start_date_dt.Name = "start_date_dt";
            this.start_date_dt.Size = new System.Drawing.Size(220, 20);
            this.start_date_dt.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 143);
            this.label5.Name = "label5";
            this.label5.Text = "Net Monthly Income:";
            // 
            // net_income_tbx
            // 
            this.net_income_tbx.Location = new System.Drawing.Point(160, 140);
            this.net_income_tbx.Name = "net_income_tbx";
            this.net_income_tbx.Size = new System.Drawing.Size(220, 20);
            this.net_income_tbx.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 173);
            this.label6.Name = "label6";
            this.label6.Text = "Telephone:";
            // 
            // telephone_tbx
            // 
            this.telephone_tbx.Location = new System.Drawing.Point(160, 170);
            this.telephone_tbx.Name = "telephone_tbx";
            this.telephone_tbx.Size = new System.Drawing.Size(220, 20);
            this.telephone_tbx.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 203);
            this.label7.Name = "label7";
            this.label7.Text = "Email:";
            // 
            // email_tbx
            // 
            this.email_tbx.Location = new System.Drawing.Point(160, 200);
            this.email_tbx.Name = "email_tbx";
            this.email_tbx.Size = new System.Drawing.Size(220, 20);
            this.email_tbx.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 233);
            this.label8.Name = "label8";
            this.label8.Text = "Address:";
            // 
            // address_tbx
            // 
            this.address_tbx.Location = new System.Drawing.Point(160, 230);
            this.address_tbx.Name = "address_tbx";
            this.address_tbx.Size = new System.Drawing.Size(220, 20);
            this.address_tbx.TabIndex = 7;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(160, 270);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(105, 25);
            this.button1.TabIndex = 8;
            this.button1.Text = "OK";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(275, 270);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(105, 25);
            this.button2.TabIndex = 9;
            this.button2.Text = "Cancel";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // client_employer_frm
            // 
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(404, 315);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.employer_name_tbx);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.job_title_tbx);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.employment_type_comb);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.start_date_dt);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.net_income_tbx);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.telephone_tbx);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.email_tbx);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.address_tbx);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "client_employer_frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Client Employer";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
