namespace GarvaTix
{
    partial class edit_loan_policy_frm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(edit_loan_policy_frm));
            this.label1 = new System.Windows.Forms.Label();
            this.loan_id = new System.Windows.Forms.TextBox();
            this.customer_id = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.loan_amount = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.issue_date = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.interest_rate = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.client_name_lbl = new System.Windows.Forms.Label();
            this.onames_lbl = new System.Windows.Forms.Label();
            this.repayment_start_date = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label10 = new System.Windows.Forms.Label();
            this.per_comb = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.interest_method_comb = new System.Windows.Forms.ComboBox();
            this.amt_requested_tbx = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.request_purpose_tbx = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.repayment_source_tbx = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.securities_type_comb = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.security_value_tbx = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.security_location_tbx = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.repayment_options_comb = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.guarantors_grid = new System.Windows.Forms.DataGridView();
            this.gua_name_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.attached_files_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label18 = new System.Windows.Forms.Label();
            this.processing_charge_tbx = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tenure_tbx = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.processing_charge_options_comb = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.search_loan_id_comb = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.guarantors_grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attached_files_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(17, 112);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 29);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name :";
            // 
            // loan_id
            // 
            this.loan_id.ForeColor = System.Drawing.Color.DodgerBlue;
            this.loan_id.Location = new System.Drawing.Point(693, 187);
            this.loan_id.Margin = new System.Windows.Forms.Padding(4);
            this.loan_id.Name = "loan_id";
            this.loan_id.ReadOnly = true;
            this.loan_id.Size = new System.Drawing.Size(297, 35);
            this.loan_id.TabIndex = 13;
            // 
            // customer_id
            // 
            this.customer_id.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.customer_id.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.customer_id.ForeColor = System.Drawing.Color.DodgerBlue;
            this.customer_id.FormattingEnabled = true;
            this.customer_id.Location = new System.Drawing.Point(194, 187);
            this.customer_id.Margin = new System.Windows.Forms.Padding(4);
            this.customer_id.Name = "customer_id";
            this.customer_id.Size = new System.Drawing.Size(297, 37);
            this.customer_id.TabIndex = 2;
            this.customer_id.SelectedIndexChanged += new System.EventHandler(this.customer_id_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(18, 199);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(152, 29);
            this.label3.TabIndex = 4;
            this.label3.Text = "Customer ID:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(553, 199);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 29);
            this.label4.TabIndex = 5;
            this.label4.Text = "Loan ID:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(18, 256);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(188, 29);
            this.label5.TabIndex = 6;
            this.label5.Text = "Loan Approved :";
            // 
            // loan_amount
            // 
            this.loan_amount.ForeColor = System.Drawing.Color.DodgerBlue;
            this.loan_amount.Location = new System.Drawing.Point(194, 245);
            this.loan_amount.Margin = new System.Windows.Forms.Padding(4);
            this.loan_amount.Name = "loan_amount";
            this.loan_amount.Size = new System.Drawing.Size(297, 35);
            this.loan_amount.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(18, 307);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(191, 29);
            this.label6.TabIndex = 8;
            this.label6.Text = "Loan Issue Date:";
            // 
            // issue_date
            // 
            this.issue_date.Location = new System.Drawing.Point(194, 298);
            this.issue_date.Margin = new System.Windows.Forms.Padding(4);
            this.issue_date.Name = "issue_date";
            this.issue_date.Size = new System.Drawing.Size(297, 35);
            this.issue_date.TabIndex = 4;
            this.issue_date.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(552, 251);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(198, 29);
            this.label7.TabIndex = 10;
            this.label7.Text = "Interest Rate (%):";
            // 
            // interest_rate
            // 
            this.interest_rate.ForeColor = System.Drawing.Color.DodgerBlue;
            this.interest_rate.Location = new System.Drawing.Point(693, 245);
            this.interest_rate.Margin = new System.Windows.Forms.Padding(4);
            this.interest_rate.Name = "interest_rate";
            this.interest_rate.Size = new System.Drawing.Size(71, 35);
            this.interest_rate.TabIndex = 14;
            // 
            // button1
            // 
            this.button1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.button1.Location = new System.Drawing.Point(424, 660);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(140, 31);
            this.button1.TabIndex = 50;
            this.button1.Text = "Process Loan";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.button2.Location = new System.Drawing.Point(626, 660);
            this.button2.Margin = new System.Windows.Forms.Padding(4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(112, 31);
            this.button2.TabIndex = 51;
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // client_name_lbl
            // 
            this.client_name_lbl.AutoSize = true;
            this.client_name_lbl.ForeColor = System.Drawing.Color.White;
            this.client_name_lbl.Location = new System.Drawing.Point(191, 112);
            this.client_name_lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.client_name_lbl.Name = "client_name_lbl";
            this.client_name_lbl.Size = new System.Drawing.Size(0, 29);
            this.client_name_lbl.TabIndex = 14;
            // 
            // onames_lbl
            // 
            this.onames_lbl.AutoSize = true;
            this.onames_lbl.ForeColor = System.Drawing.Color.White;
            this.onames_lbl.Location = new System.Drawing.Point(190, 145);
            this.onames_lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.onames_lbl.Name = "onames_lbl";
            this.onames_lbl.Size = new System.Drawing.Size(0, 29);
            this.onames_lbl.TabIndex = 15;
            // 
            // repayment_start_date
            // 
            this.repayment_start_date.Location = new System.Drawing.Point(693, 347);
            this.repayment_start_date.Margin = new System.Windows.Forms.Padding(4);
            this.repayment_start_date.Name = "repayment_start_date";
            this.repayment_start_date.Size = new System.Drawing.Size(297, 35);
            this.repayment_start_date.TabIndex = 17;
            this.repayment_start_date.ValueChanged += new System.EventHandler(this.repayment_start_date_ValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(517, 356);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(252, 29);
            this.label8.TabIndex = 24;
            this.label8.Text = "Repayment Start Date:";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.LinkColor = System.Drawing.Color.White;
            this.linkLabel1.Location = new System.Drawing.Point(909, 675);
            this.linkLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(152, 29);
            this.linkLabel1.TabIndex = 100;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Search Form";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(772, 251);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 29);
            this.label10.TabIndex = 28;
            this.label10.Text = "Per";
            // 
            // per_comb
            // 
            this.per_comb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.per_comb.FormattingEnabled = true;
            this.per_comb.Items.AddRange(new object[] {
            "Annum",
            "Month"});
            this.per_comb.Location = new System.Drawing.Point(811, 244);
            this.per_comb.Margin = new System.Windows.Forms.Padding(4);
            this.per_comb.Name = "per_comb";
            this.per_comb.Size = new System.Drawing.Size(179, 37);
            this.per_comb.TabIndex = 15;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(553, 307);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(185, 29);
            this.label11.TabIndex = 30;
            this.label11.Text = "Interest Method:";
            // 
            // interest_method_comb
            // 
            this.interest_method_comb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.interest_method_comb.FormattingEnabled = true;
            this.interest_method_comb.Items.AddRange(new object[] {
            "Reducing Balance",
            "Fixed Interest"});
            this.interest_method_comb.Location = new System.Drawing.Point(693, 298);
            this.interest_method_comb.Margin = new System.Windows.Forms.Padding(4);
            this.interest_method_comb.Name = "interest_method_comb";
            this.interest_method_comb.Size = new System.Drawing.Size(297, 37);
            this.interest_method_comb.TabIndex = 16;
            // 
            // amt_requested_tbx
            // 
            this.amt_requested_tbx.ForeColor = System.Drawing.Color.DodgerBlue;
            this.amt_requested_tbx.Location = new System.Drawing.Point(193, 356);
            this.amt_requested_tbx.Margin = new System.Windows.Forms.Padding(4);
            this.amt_requested_tbx.Name = "amt_requested_tbx";
            this.amt_requested_tbx.Size = new System.Drawing.Size(297, 35);
            this.amt_requested_tbx.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(17, 367);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(230, 29);
            this.label12.TabIndex = 32;
            this.label12.Text = "Amount Requested :";
            // 
            // request_purpose_tbx
            // 
            this.request_purpose_tbx.ForeColor = System.Drawing.Color.DodgerBlue;
            this.request_purpose_tbx.Location = new System.Drawing.Point(192, 400);
            this.request_purpose_tbx.Margin = new System.Windows.Forms.Padding(4);
            this.request_purpose_tbx.Name = "request_purpose_tbx";
            this.request_purpose_tbx.Size = new System.Drawing.Size(297, 35);
            this.request_purpose_tbx.TabIndex = 6;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(17, 406);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(238, 29);
            this.label13.TabIndex = 34;
            this.label13.Text = "Purpose of Request :";
            // 
            // repayment_source_tbx
            // 
            this.repayment_source_tbx.ForeColor = System.Drawing.Color.DodgerBlue;
            this.repayment_source_tbx.Location = new System.Drawing.Point(192, 446);
            this.repayment_source_tbx.Margin = new System.Windows.Forms.Padding(4);
            this.repayment_source_tbx.Name = "repayment_source_tbx";
            this.repayment_source_tbx.Size = new System.Drawing.Size(297, 35);
            this.repayment_source_tbx.TabIndex = 7;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(16, 452);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(256, 29);
            this.label14.TabIndex = 36;
            this.label14.Text = "Source of Repayment :";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(955, 389);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(32, 25);
            this.button5.TabIndex = 19;
            this.button5.Text = "+";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // securities_type_comb
            // 
            this.securities_type_comb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.securities_type_comb.FormattingEnabled = true;
            this.securities_type_comb.Location = new System.Drawing.Point(693, 389);
            this.securities_type_comb.Name = "securities_type_comb";
            this.securities_type_comb.Size = new System.Drawing.Size(260, 37);
            this.securities_type_comb.TabIndex = 18;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(552, 397);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(198, 29);
            this.label22.TabIndex = 70;
            this.label22.Text = "Type of Security :";
            // 
            // security_value_tbx
            // 
            this.security_value_tbx.ForeColor = System.Drawing.Color.DodgerBlue;
            this.security_value_tbx.Location = new System.Drawing.Point(693, 433);
            this.security_value_tbx.Margin = new System.Windows.Forms.Padding(4);
            this.security_value_tbx.Name = "security_value_tbx";
            this.security_value_tbx.Size = new System.Drawing.Size(297, 35);
            this.security_value_tbx.TabIndex = 20;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(553, 439);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(204, 29);
            this.label15.TabIndex = 74;
            this.label15.Text = "Value of Security :";
            // 
            // security_location_tbx
            // 
            this.security_location_tbx.ForeColor = System.Drawing.Color.DodgerBlue;
            this.security_location_tbx.Location = new System.Drawing.Point(693, 481);
            this.security_location_tbx.Margin = new System.Windows.Forms.Padding(4);
            this.security_location_tbx.Name = "security_location_tbx";
            this.security_location_tbx.Size = new System.Drawing.Size(297, 35);
            this.security_location_tbx.TabIndex = 21;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(539, 484);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(234, 29);
            this.label16.TabIndex = 76;
            this.label16.Text = "Location of Security :";
            // 
            // repayment_options_comb
            // 
            this.repayment_options_comb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.repayment_options_comb.FormattingEnabled = true;
            this.repayment_options_comb.Items.AddRange(new object[] {
            "Bi-Weekly",
            "Weekly",
            "Monthly",
            "Quarterly"});
            this.repayment_options_comb.Location = new System.Drawing.Point(693, 142);
            this.repayment_options_comb.Name = "repayment_options_comb";
            this.repayment_options_comb.Size = new System.Drawing.Size(295, 37);
            this.repayment_options_comb.TabIndex = 12;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(553, 149);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(231, 29);
            this.label32.TabIndex = 85;
            this.label32.Text = "Repayment Option : ";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(28, 524);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(137, 29);
            this.label17.TabIndex = 91;
            this.label17.Text = "Guarantors:";
            // 
            // guarantors_grid
            // 
            this.guarantors_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.guarantors_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gua_name_col});
            this.guarantors_grid.Location = new System.Drawing.Point(193, 524);
            this.guarantors_grid.Name = "guarantors_grid";
            this.guarantors_grid.RowTemplate.Height = 24;
            this.guarantors_grid.Size = new System.Drawing.Size(319, 109);
            this.guarantors_grid.TabIndex = 9;
            this.guarantors_grid.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.guarantors_grid_UserDeletingRow);
            // 
            // gua_name_col
            // 
            this.gua_name_col.FillWeight = 300F;
            this.gua_name_col.HeaderText = "Guarantor Name";
            this.gua_name_col.Name = "gua_name_col";
            this.gua_name_col.Width = 300;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(502, 524);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(32, 22);
            this.button3.TabIndex = 10;
            this.button3.Text = "+";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(971, 524);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(32, 22);
            this.button4.TabIndex = 23;
            this.button4.Text = "+";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // attached_files_grid
            // 
            this.attached_files_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.attached_files_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            this.attached_files_grid.Location = new System.Drawing.Point(693, 524);
            this.attached_files_grid.Name = "attached_files_grid";
            this.attached_files_grid.RowTemplate.Height = 24;
            this.attached_files_grid.Size = new System.Drawing.Size(307, 109);
            this.attached_files_grid.TabIndex = 22;
            this.attached_files_grid.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.attached_files_grid_UserDeletedRow);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.FillWeight = 250F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Document Name";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 250;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(544, 524);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(233, 29);
            this.label18.TabIndex = 106;
            this.label18.Text = "Signed Document(s)";
            // 
            // processing_charge_tbx
            // 
            this.processing_charge_tbx.ForeColor = System.Drawing.Color.DodgerBlue;
            this.processing_charge_tbx.Location = new System.Drawing.Point(350, 487);
            this.processing_charge_tbx.Margin = new System.Windows.Forms.Padding(4);
            this.processing_charge_tbx.Name = "processing_charge_tbx";
            this.processing_charge_tbx.Size = new System.Drawing.Size(141, 35);
            this.processing_charge_tbx.TabIndex = 9;
            this.processing_charge_tbx.Text = "3";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(17, 490);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(231, 29);
            this.label19.TabIndex = 109;
            this.label19.Text = "Processing Charge :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(553, 107);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(168, 29);
            this.label9.TabIndex = 111;
            this.label9.Text = "Loan Tenure : ";
            // 
            // tenure_tbx
            // 
            this.tenure_tbx.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tenure_tbx.Location = new System.Drawing.Point(693, 101);
            this.tenure_tbx.Margin = new System.Windows.Forms.Padding(4);
            this.tenure_tbx.Name = "tenure_tbx";
            this.tenure_tbx.Size = new System.Drawing.Size(68, 35);
            this.tenure_tbx.TabIndex = 11;
            this.tenure_tbx.Text = "12";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Location = new System.Drawing.Point(761, 104);
            this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(107, 29);
            this.label23.TabIndex = 114;
            this.label23.Text = "Month(s)";
            // 
            // processing_charge_options_comb
            // 
            this.processing_charge_options_comb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.processing_charge_options_comb.FormattingEnabled = true;
            this.processing_charge_options_comb.Items.AddRange(new object[] {
            "%",
            "Flat Value"});
            this.processing_charge_options_comb.Location = new System.Drawing.Point(192, 485);
            this.processing_charge_options_comb.Name = "processing_charge_options_comb";
            this.processing_charge_options_comb.Size = new System.Drawing.Size(151, 37);
            this.processing_charge_options_comb.TabIndex = 8;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(15, 49);
            this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(1589, 29);
            this.label20.TabIndex = 115;
            this.label20.Text = "-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(18, 23);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(107, 29);
            this.label21.TabIndex = 0;
            this.label21.Text = "Loan ID :";
            // 
            // search_loan_id_comb
            // 
            this.search_loan_id_comb.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.search_loan_id_comb.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.search_loan_id_comb.FormattingEnabled = true;
            this.search_loan_id_comb.Location = new System.Drawing.Point(189, 20);
            this.search_loan_id_comb.Name = "search_loan_id_comb";
            this.search_loan_id_comb.Size = new System.Drawing.Size(375, 37);
            this.search_loan_id_comb.TabIndex = 0;
            this.search_loan_id_comb.SelectedIndexChanged += new System.EventHandler(this.search_loan_id_comb_SelectedIndexChanged);
            // 
            // edit_loan_policy_frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(14F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DodgerBlue;
            this.ClientSize = new System.Drawing.Size(1012, 698);
            this.Controls.Add(this.search_loan_id_comb);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.processing_charge_options_comb);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.tenure_tbx);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.processing_charge_tbx);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.attached_files_grid);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.guarantors_grid);
            this.Controls.Add(this.repayment_options_comb);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.security_location_tbx);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.security_value_tbx);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.securities_type_comb);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.repayment_source_tbx);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.request_purpose_tbx);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.amt_requested_tbx);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.interest_method_comb);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.per_comb);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.repayment_start_date);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.onames_lbl);
            this.Controls.Add(this.client_name_lbl);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.interest_rate);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.issue_date);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.loan_amount);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.customer_id);
            this.Controls.Add(this.loan_id);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "edit_loan_policy_frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Loan Form";
            this.Load += new System.EventHandler(this.loan_frm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.guarantors_grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attached_files_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox loan_id;
        private System.Windows.Forms.ComboBox customer_id;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox loan_amount;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker issue_date;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox interest_rate;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label client_name_lbl;
        private System.Windows.Forms.Label onames_lbl;
        private System.Windows.Forms.DateTimePicker repayment_start_date;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox per_comb;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox interest_method_comb;
        private System.Windows.Forms.TextBox amt_requested_tbx;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox request_purpose_tbx;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox repayment_source_tbx;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.ComboBox securities_type_comb;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox security_value_tbx;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox security_location_tbx;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox repayment_options_comb;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.DataGridView guarantors_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn gua_name_col;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.DataGridView attached_files_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox processing_charge_tbx;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tenure_tbx;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox processing_charge_options_comb;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox search_loan_id_comb;
    }
}
