/*
 * Records a new policy loan from a Windows form. The constructor and Load fill a DataSet with
 * customers and a list of security types, and the loan ID comes from the stored last loan ID plus
 * one. Guarantors live in the static loan_client_business_frm.directorsList, which this form
 * resets, rebuilds its grid from and edits on row deletion. Signed document paths live in
 * filesList, kept in step with attached_files_grid. Process Loan validates the inputs, builds SQL
 * commands through reducing_balance or fixed_interest, runs them in one call, then copies the
 * documents, shows the payment plan report and resets part of the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace GarvaTix
{
    public class loan_policy_frm : Form
    {
        public static double processingCharge=0;
        /// <summary>
        /// Holds the "Customers" table, loaded in both the constructor and Load; display_details
        /// and the customer check in button1_Click search it row by row.
        /// </summary>
        System.Data.DataSet dset;
        /// <summary>
        /// Distinct security type names from the database; it is the combo's data source and is
        /// handed to add_security_type_frm, which may change it in place.
        /// </summary>
        System.Collections.ArrayList secTypesList;
        /// <summary>
        /// Static table used as the data source of the payment plan report that opens after a loan
        /// is saved.
        /// </summary>
        public static DataTable loanPplanTable;
        /// <summary>
        /// Full paths of the selected signed documents; after a successful save each is copied into
        /// the SignedFiles folder.
        /// </summary>
        ArrayList filesList = new ArrayList();
        /// <summary>
        /// Runs before Load; any failure, including a missing loan ID counter row, is shown as a
        /// message and leaves the form partly filled.
        /// </summary>
        public loan_policy_frm()
        {
            InitializeComponent();
            try
            {
                dset = new System.Data.DataSet();
                dbase db = new dbase();
                string query = "select customer_id,surname,onames from customers order by customer_id";
                db.moveData(query, "Customers", dset);

                query = "select distinct type_name from security_types order by type_name";
                secTypesList = db.return_query_result(query);

                //fill in securities combo box
                securities_type_comb.DataSource = secTypesList;

                form_loan_id();
            }
            catch (Exception ex)
            {
                dbase.msg(ex.Message, "", 0);
            }

       }

        /// <summary>
        /// Reads last_loan_id, adds one and left-pads it with zeros to five digits after "L": 41
        /// becomes "L00042". With six or more digits no zeros are added (123456 gives "L123457").
        /// It only reads the counter, so calling it again returns the same ID until loan_id_info
        /// changes.
        /// </summary>
        public void form_loan_id()
        {
            dbase db = new dbase();
            string query = "select last_loan_id from loan_id_info";
            // Throws when the query returns no rows or a non-integer; the constructor and
            // button1_Click catch this, customer_type_comb_SelectedIndexChanged does not.
            int lastId = int.Parse(db.return_query_result(query)[0].ToString());
            lastId++;

            string newId = "L";
            for (int i = 0; i < 5 - lastId.ToString().Length; i++)
                newId += "0";
            newId += lastId.ToString();

            loan_id.Text = newId;
        }

        /// <summary>
        /// Finds the first customer whose ID text equals the combo text exactly and shows "surname
        /// onames"; with no match the label keeps its previous text.
        /// </summary>
        public void display_details()
        {
            if (dset.Tables["Customers"] == null)
                return;

            foreach (DataRow row in dset.Tables["Customers"].Rows)
            {
                if (row["customer_id"].ToString() == customer_id.Text)
                {
                    client_name_lbl.Text = row["surname"].ToString() + " " + row["onames"].ToString();
                    break;
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Clears the binding before rebinding; for a type other than individual or business
        /// (compared trimmed and case-insensitively) the list stays empty.
        /// </summary>
        private void setIds(string selectedType)
        {
            customer_id.DataSource = null;
            if (selectedType.ToLower().Trim() == "individual")
                customer_id.DataSource = dset.Tables["LoanClientsIndiv"].DefaultView;
            else if (selectedType.ToLower().Trim() == "business")
                customer_id.DataSource = dset.Tables["BusinessClients"].DefaultView;

            customer_id.DisplayMember = "client_id";
            customer_id.DisplayMember = "client_id";
        }

        /// <summary>
        /// Reloads customers, binds the ID combo to them and shows the name for the first selected
        /// customer.
        /// </summary>
        private void loan_frm_Load(object sender, EventArgs e)
        {
            try
            {
                dbase db = new dbase();
                string query = "";
                query = "select customer_id,surname,onames from customers order by customer_id";
                db.moveData(query, "Customers", dset);

                customer_id.DataSource = dset.Tables["Customers"].DefaultView;
                customer_id.DisplayMember = "customer_id";
                customer_id.ValueMember = "customer_id";

                // The guarantor list is static and shared, so entries left from an earlier use are
                // dropped before this loan starts.
                loan_client_business_frm.directorsList = new ArrayList();
                display_details();

                // Selects "Annum" and "Reducing Balance" as defaults.
                per_comb.SelectedIndex = 0;
                interest_method_comb.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                dbase.msg(ex.Message, "", 0);
            }
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each check shows a message and returns early, so nothing is written until all pass;
        /// finally restores the cursor on every path, early returns included.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                TextBox[] requiredBoxes = new TextBox[] { loan_amount, amt_requested_tbx, request_purpose_tbx, repayment_source_tbx, processing_charge_tbx, loan_id, interest_rate, security_value_tbx, security_location_tbx };
                if (!validator.validateRequiredTextBoxes(requiredBoxes))
                {
                    dbase.msg("Provide values for all required text boxes.", "", 0);
                    return;
                }

                ComboBox[] requiredCombos = new ComboBox[] { customer_id, processing_charge_options_comb, repayment_options_comb, per_comb, interest_method_comb, securities_type_comb };
                if (!validator.validateRequiredComboBoxes(requiredCombos))
                {
                    dbase.msg("Provide values for all required Combo boxes.", "", 0);
                    return;
                }

                // Tenure is checked here as a number but is not among the required boxes.
                if (!validator.isDecimal(loan_amount.Text) || !validator.isDecimal(interest_rate.Text) || !validator.isDecimal(amt_requested_tbx.Text) || !validator.isDecimal(processing_charge_tbx.Text) || !validator.isDecimal(security_value_tbx.Text) || !validator.isDecimal(tenure_tbx.Text))
                {
                    dbase.msg("Provide valid numeric values for [Approved Loan Amount], [Amount Requested], [Processing Charge], [Tenure], and [Interest Rate] fields.", "Number Error", 2);
                    return;
                }

                //check that the customer id exists
                bool customerFound = false;
                // The combo accepts free typed text with suggestions, so the ID must match a
                // loaded customer exactly, case included.
                DataTable customersTable = dset.Tables["Customers"];
                foreach (DataRow row in customersTable.Rows)
                {
                    if (row["customer_id"].ToString() == customer_id.Text)
                    {
                        customerFound = true;
                        break;
                    }
                }

                if (!customerFound)
                {
                    dbase.msg("[Customer ID] provide is invalid, correct it and try again.", "Invalid Customer ID", 2);
                    return;
                }

                // The grid keeps a blank new-entry row, so one real guarantor makes Count 2; a
                // count of 1 means none.
                if (!(guarantors_grid.Rows.Count > 1))
                {
                    dbase.msg("Add Guarantor(s) to proceed.", "", 2);
                    return;
                }

                if (!(attached_files_grid.Rows.Count > 1))
                {
                    dbase.msg("Add Signed document(s) to proceed.", "", 2);
                    return;
                }

                // Filled by reducing_balance or fixed_interest through ref and run together by
                // general_trans_commands.
                List<SqlCommand> commands = new List<SqlCommand>();
                dbase db = new dbase();
                int tenure = int.Parse(tenure_tbx.Text);
                string loanType = "policyLoans";
                string guarantors = "";

                // Joins the '#'-separated guarantor entries with '~' and drops the trailing '~':
                // entries "A#B" and "C#D" give "A#B~C#D"; an empty list gives "".
                foreach (string guarantor in loan_client_business_frm.directorsList)
                    guarantors = guarantors + guarantor + "~";
                if (guarantors.Length > 0)
                    guarantors = guarantors.Remove(guarantors.Length - 1);

                // With "%", the charge is a percentage of the approved amount: 3 on 50000 gives
                // 1500. With "Flat Value" the number is used as entered.
                double charge = double.Parse(processing_charge_tbx.Text);
                if (processing_charge_options_comb.Text.ToLower().Trim() == "%")
                    charge = charge / 100d * double.Parse(loan_amount.Text);

                // Only the exact text "Reducing Balance" selects reducing_balance; every other
                // choice goes to fixed_interest. Both receive the same arguments, ending with
                // "SaveLoanNew".
                if (interest_method_comb.Text == "Reducing Balance")
                {
                    db.reducing_balance(ref commands, customer_id.Text, loan_id.Text, double.Parse(interest_rate.Text), issue_date, tenure, double.Parse(loan_amount.Text), repayment_start_date, per_comb.Text, double.Parse(amt_requested_tbx.Text), request_purpose_tbx.Text, repayment_source_tbx.Text, charge, repayment_options_comb.Text, securities_type_comb.Text, double.Parse(security_value_tbx.Text), security_location_tbx.Text, loanType, guarantors, "SaveLoanNew");
                }
                else
                {
                    db.fixed_interest(ref commands, customer_id.Text, loan_id.Text, double.Parse(interest_rate.Text), issue_date, tenure, double.Parse(loan_amount.Text), repayment_start_date, per_comb.Text, double.Parse(amt_requested_tbx.Text), request_purpose_tbx.Text, repayment_source_tbx.Text, charge, repayment_options_comb.Text, securities_type_comb.Text, double.Parse(security_value_tbx.Text), security_location_tbx.Text, loanType, guarantors, "SaveLoanNew");
                }

                // Documents are copied and the report shown only when the commands report success;
                // otherwise the form keeps all its input.
                if (db.general_trans_commands(commands.ToArray()))
                {
                    //copy the signed documents into the application folder
                    string[] pathParts;
                    string fileName = "";
                    string folder = getApplicationFolder();
                    if (!Directory.Exists(folder))
                        Directory.CreateDirectory(folder);

                    // Copies are named loanId_n_originalName, with n counting only non-blank
                    // entries from 1: L00042_1_deed.pdf. File.Copy does not overwrite, so an
                    // existing target throws into the catch after the loan is already recorded,
                    // skipping the success message and the reset.
                    int fileNo = 1;
                    foreach (string file in filesList)
                    {
                        if (file.Trim() != "")
                        {
                            // Splitting on both separators keeps only the last path segment as the
                            // original file name.
                            pathParts = file.Split('\\', '/');
                            fileName = loan_id.Text.Trim() + "_" + fileNo.ToString() + "_" + pathParts[pathParts.Length - 1];
                            File.Copy(file, folder + "\\" + fileName);
                            fileNo++;
                        }
                    }

                    dbase.msg("Loan successfully recorded.", "Success", 1);

                    // The report gets the plan rows from loanPplanTable plus loan, customer, name,
                    // computed charge and amount as parameters.
                    loan_payplan_rep_frm reportForm = new loan_payplan_rep_frm();
                    reportForm.loan_payplan_rep1.SetDataSource(loanPplanTable);
                    report_frm.setSubReport(reportForm.loan_payplan_rep1, 0, db);
                    reportForm.loan_payplan_rep1.SetParameterValue("loan_id", loan_id.Text);
                    reportForm.loan_payplan_rep1.SetParameterValue("customer_id", customer_id.Text);
                    reportForm.loan_payplan_rep1.SetParameterValue("customer_name", client_name_lbl.Text);
                    reportForm.loan_payplan_rep1.SetParameterValue("processing_charge", charge);
                    reportForm.loan_payplan_rep1.SetParameterValue("loan_amount", loan_amount.Text);
                    reportForm.Show();

                    // Clears the lists and only some fields; customer, dates, tenure, charge and
                    // security fields stay for the next entry, and a fresh ID is read.
                    filesList = new ArrayList();
                    loan_client_business_frm.directorsList = new ArrayList();
                    guarantors_grid.Rows.Clear();
                    attached_files_grid.Rows.Clear();
                    loan_amount.Text = "";
                    interest_rate.Text = "";
                    amt_requested_tbx.Text = "";
                    request_purpose_tbx.Text = "";
                    form_loan_id();
                }
                else
                {
                    dbase.msg("An error occured in the process of recording loan, try again later.", "Unexpected Error", 0);
                }
            }
            catch (Exception ex)
            {
                dbase.msg(ex.Message, "", 0);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Drops the last segment of the executable path and appends SignedFiles, joining with
        /// backslashes: C:\App\GarvaTix.exe gives C:\App\SignedFiles.
        /// </summary>
        public static string getApplicationFolder()
        {
            string path = Application.ExecutablePath;
            string[] parts = path.Split('\\', '/');
            path = "";
            for (int i = 0; i < parts.Length - 1; i++)
                path = path + parts[i] + "\\";
            path += "SignedFiles";
            return path;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            search_form searchForm = new search_form();
            searchForm.Show();
        }

        private void repayment_start_date_ValueChanged(object sender, EventArgs e)
        {
        }

        private void customer_id_SelectedIndexChanged(object sender, EventArgs e)
        {
            display_details();
        }

        private void customer_type_comb_SelectedIndexChanged(object sender, EventArgs e)
        {
            form_loan_id();
        }

        /// <summary>
        /// Shows the guarantor dialog modally, then rebuilds the grid from the shared list. Each
        /// entry is split on '#' and its first two fields are shown joined by a space, so each
        /// entry needs at least two fields. An empty list leaves the grid as it was.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            director_or_guarantor_frm guarantorForm = new director_or_guarantor_frm();
            guarantorForm.personel_type_comb.Text = "Guarantor";
            guarantorForm.ShowDialog();

            if (loan_client_business_frm.directorsList.Count > 0)
            {
                string[] details;
                int rowIndex = 0;
                guarantors_grid.Rows.Clear();
                foreach (string guarantor in loan_client_business_frm.directorsList)
                {
                    details = guarantor.Split('#');
                    guarantors_grid.Rows.Add();
                    guarantors_grid.Rows[rowIndex].Cells[0].Value = details[0] + " " + details[1];
                    rowIndex++;
                }
            }
        }

        /// <summary>
        /// The dialog result is not checked: on cancel FileName is empty and the later empty check
        /// returns. Duplicates are found by trimmed, case-insensitive comparison before the path is
        /// added and the grid rebuilt from filesList.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog fileDialog = new OpenFileDialog();
                fileDialog.ShowDialog();
                string selectedFile = fileDialog.FileName;

                foreach (string file in filesList)
                {
                    if (file.ToLower().Trim() == selectedFile.ToLower().Trim())
                    {
                        dbase.msg("File already selected.", "", 2);
                        return;
                    }
                }

                if (selectedFile.Trim() == "")
                    return;

                filesList.Add(selectedFile);
                attached_files_grid.Rows.Clear();

                int rowIndex = 0;
                foreach (string file in filesList)
                {
                    attached_files_grid.Rows.Add();
                    attached_files_grid.Rows[rowIndex].Cells[0].Value = file;
                    rowIndex++;
                }
            }
            catch (Exception ex)
            {
                dbase.msg(ex.Message, "", 0);
            }
        }

        /// <summary>
        /// The DataSource is cleared before rebinding because the same list instance is assigned
        /// again; the sort shows new types in order.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            add_security_type_frm securityTypeForm = new add_security_type_frm(secTypesList);
            securityTypeForm.ShowDialog();

            securities_type_comb.DataSource = null;
            secTypesList.Sort();
            securities_type_comb.DataSource = secTypesList;
        }

        private void attached_files_grid_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Rebuilds filesList from the remaining grid rows. The blank new-entry row is skipped
            // by the empty check.
            // Mono also raises this for the blank new-entry row when Rows.Clear() cancels its
            // edit; that is no deletion.
            if (e.Row.IsNewRow)
                return;
            // Starts a fresh list so the file list mirrors exactly the rows left after deletion.
            filesList = new ArrayList();
            foreach (DataGridViewRow row in attached_files_grid.Rows)
            {
                // Uses the cell's edited text, so a path typed or changed in the grid replaces the
                // one chosen from the dialog.
                if (row.Cells[0].EditedFormattedValue.ToString().Trim() != "")
                    filesList.Add(row.Cells[0].EditedFormattedValue.ToString().Trim());
            }
        }

        private void guarantors_grid_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
        }

        /// <summary>
        /// Runs before the row is removed, while its name can still be read.
        /// </summary>
        private void guarantors_grid_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            DataGridViewRow row = e.Row;
            // The matching list entry is the one whose first two fields, joined by a space, are
            // the displayed name, as button3_Click shows them.
            string name = row.Cells[0].EditedFormattedValue.ToString();
            foreach (object guarantor in loan_client_business_frm.directorsList)
            {
                // string.Join with a count of 2 throws if an entry has fewer than two '#' fields.
                if (string.Join(" ", guarantor.ToString().Split('#'), 0, 2) == name)
                {
                    // Only the first entry with a matching name is removed; the break is needed
                    // because changing an ArrayList during foreach makes the next step throw.
                    loan_client_business_frm.directorsList.Remove(guarantor);
                    break;
                }
            }
        }
        
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(loan_policy_frm));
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
            (( System.ComponentModel.ISupportInitialize)(this.guarantors_grid)).BeginInit();
            (( System.ComponentModel.ISupportInitialize)(this.attached_files_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(17, 62);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 29);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name :";
            // 
            // loan_id
            // 
            this.loan_id.ForeColor = System.Drawing.Color.DodgerBlue;
            this.loan_id.Location = new System.Drawing.Point(693, 127);
            this.loan_id.Margin = new Padding(4);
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
            this.customer_id.Location = new System.Drawing.Point(194, 127);
            this.customer_id.Margin = new Padding(4);
            this.customer_id.Name = "customer_id";
            this.customer_id.Size = new System.Drawing.Size(297, 37);
            this.customer_id.TabIndex = 2;
            this.customer_id.SelectedIndexChanged += new System.EventHandler(this.customer_id_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(18, 139);
            this.label3.Margin = new Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(152, 29);
            this.label3.TabIndex = 4;
            this.label3.Text = "Customer ID:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(553, 139);
            this.label4.Margin = new Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 29);
            this.label4.TabIndex = 5;
            this.label4.Text = "Loan ID:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(18, 196);
            this.label5.Margin = new Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(188, 29);
            this.label5.TabIndex = 6;
            this.label5.Text = "Loan Approved :";
            // 
            // loan_amount
            // 
            this.loan_amount.ForeColor = System.Drawing.Color.DodgerBlue;
            this.loan_amount.Location = new System.Drawing.Point(194, 185);
            this.loan_amount.Margin = new Padding(4);
            this.loan_amount.Name = "loan_amount";
            this.loan_amount.Size = new System.Drawing.Size(297, 35);
            this.loan_amount.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(18, 247);
            this.label6.Margin = new Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(191, 29);
            this.label6.TabIndex = 8;
            this.label6.Text = "Loan Issue Date:";
            // 
            // issue_date
            // 
            this.issue_date.Location = new System.Drawing.Point(194, 238);
            this.issue_date.Margin = new Padding(4);
            this.issue_date.Name = "issue_date";
            this.issue_date.Size = new System.Drawing.Size(297, 35);
            this.issue_date.TabIndex = 4;
            this.issue_date.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(552, 191);
            this.label7.Margin = new Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(198, 29);
            this.label7.TabIndex = 10;
            this.label7.Text = "Interest Rate (%):";
            // 
            // interest_rate
            // 
            this.interest_rate.ForeColor = System.Drawing.Color.DodgerBlue;
            this.interest_rate.Location = new System.Drawing.Point(693, 185);
            this.interest_rate.Margin = new Padding(4);
            this.interest_rate.Name = "interest_rate";
            this.interest_rate.Size = new System.Drawing.Size(71, 35);
            this.interest_rate.TabIndex = 14;
            // 
            // button1
            // 
            this.button1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.button1.Location = new System.Drawing.Point(424, 600);
            this.button1.Margin = new Padding(4);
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
            this.button2.Location = new System.Drawing.Point(626, 600);
            this.button2.Margin = new Padding(4);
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
            this.client_name_lbl.Location = new System.Drawing.Point(191, 62);
            this.client_name_lbl.Margin = new Padding(4, 0, 4, 0);
            this.client_name_lbl.Name = "client_name_lbl";
            this.client_name_lbl.Size = new System.Drawing.Size(0, 29);
            this.client_name_lbl.TabIndex = 14;
            // 
            // repayment_start_date
            // 
            this.repayment_start_date.Location = new System.Drawing.Point(693, 287);
            this.repayment_start_date.Margin = new Padding(4);
            this.repayment_start_date.Name = "repayment_start_date";
            this.repayment_start_date.Size = new System.Drawing.Size(297, 35);
            this.repayment_start_date.TabIndex = 17;
            this.repayment_start_date.ValueChanged += new System.EventHandler(this.repayment_start_date_ValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(517, 296);
            this.label8.Margin = new Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(252, 29);
            this.label8.TabIndex = 24;
            this.label8.Text = "Repayment Start Date:";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.LinkColor = System.Drawing.Color.White;
            this.linkLabel1.Location = new System.Drawing.Point(909, 615);
            this.linkLabel1.Margin = new Padding(4, 0, 4, 0);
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
            this.label10.Location = new System.Drawing.Point(772, 191);
            this.label10.Margin = new Padding(4, 0, 4, 0);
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
            this.per_comb.Location = new System.Drawing.Point(811, 184);
            this.per_comb.Margin = new Padding(4);
            this.per_comb.Name = "per_comb";
            this.per_comb.Size = new System.Drawing.Size(179, 37);
            this.per_comb.TabIndex = 15;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(553, 247);
            this.label11.Margin = new Padding(4, 0, 4, 0);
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
            this.interest_method_comb.Location = new System.Drawing.Point(693, 238);
            this.interest_method_comb.Margin = new Padding(4);
            this.interest_method_comb.Name = "interest_method_comb";
            this.interest_method_comb.Size = new System.Drawing.Size(297, 37);
            this.interest_method_comb.TabIndex = 16;
            // 
            // amt_requested_tbx
            // 
            this.amt_requested_tbx.ForeColor = System.Drawing.Color.DodgerBlue;
            this.amt_requested_tbx.Location = new System.Drawing.Point(193, 296);
            this.amt_requested_tbx.Margin = new Padding(4);
            this.amt_requested_tbx.Name = "amt_requested_tbx";
            this.amt_requested_tbx.Size = new System.Drawing.Size(297, 35);
            this.amt_requested_tbx.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(17, 307);
            this.label12.Margin = new Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(230, 29);
            this.label12.TabIndex = 32;
            this.label12.Text = "Amount Requested :";
            // 
            // request_purpose_tbx
            // 
            this.request_purpose_tbx.ForeColor = System.Drawing.Color.DodgerBlue;
            this.request_purpose_tbx.Location = new System.Drawing.Point(192, 340);
            this.request_purpose_tbx.Margin = new Padding(4);
            this.request_purpose_tbx.Name = "request_purpose_tbx";
            this.request_purpose_tbx.Size = new System.Drawing.Size(297, 35);
            this.request_purpose_tbx.TabIndex = 6;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(17, 346);
            this.label13.Margin = new Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(238, 29);
            this.label13.TabIndex = 34;
            this.label13.Text = "Purpose of Request :";
            // 
            // repayment_source_tbx
            // 
            this.repayment_source_tbx.ForeColor = System.Drawing.Color.DodgerBlue;
            this.repayment_source_tbx.Location = new System.Drawing.Point(192, 386);
            this.repayment_source_tbx.Margin = new Padding(4);
            this.repayment_source_tbx.Name = "repayment_source_tbx";
            this.repayment_source_tbx.Size = new System.Drawing.Size(297, 35);
            this.repayment_source_tbx.TabIndex = 7;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(16, 392);
            this.label14.Margin = new Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(256, 29);
            this.label14.TabIndex = 36;
            this.label14.Text = "Source of Repayment :";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(955, 329);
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
            this.securities_type_comb.Location = new System.Drawing.Point(693, 329);
            this.securities_type_comb.Name = "securities_type_comb";
            this.securities_type_comb.Size = new System.Drawing.Size(260, 37);
            this.securities_type_comb.TabIndex = 18;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(552, 337);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(198, 29);
            this.label22.TabIndex = 70;
            this.label22.Text = "Type of Security :";
            // 
            // security_value_tbx
            // 
            this.security_value_tbx.ForeColor = System.Drawing.Color.DodgerBlue;
            this.security_value_tbx.Location = new System.Drawing.Point(693, 373);
            this.security_value_tbx.Margin = new Padding(4);
            this.security_value_tbx.Name = "security_value_tbx";
            this.security_value_tbx.Size = new System.Drawing.Size(297, 35);
            this.security_value_tbx.TabIndex = 20;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(553, 379);
            this.label15.Margin = new Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(204, 29);
            this.label15.TabIndex = 74;
            this.label15.Text = "Value of Security :";
            // 
            // security_location_tbx
            // 
            this.security_location_tbx.ForeColor = System.Drawing.Color.DodgerBlue;
            this.security_location_tbx.Location = new System.Drawing.Point(693, 421);
            this.security_location_tbx.Margin = new Padding(4);
            this.security_location_tbx.Name = "security_location_tbx";
            this.security_location_tbx.Size = new System.Drawing.Size(297, 35);
            this.security_location_tbx.TabIndex = 21;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(539, 424);
            this.label16.Margin = new Padding(4, 0, 4, 0);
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
            this.repayment_options_comb.Location = new System.Drawing.Point(693, 82);
            this.repayment_options_comb.Name = "repayment_options_comb";
            this.repayment_options_comb.Size = new System.Drawing.Size(295, 37);
            this.repayment_options_comb.TabIndex = 12;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(553, 89);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(231, 29);
            this.label32.TabIndex = 85;
            this.label32.Text = "Repayment Option : ";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(28, 464);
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
            this.guarantors_grid.Location = new System.Drawing.Point(193, 464);
            this.guarantors_grid.Name = "guarantors_grid";
            this.guarantors_grid.RowTemplate.Height = 24;
            this.guarantors_grid.Size = new System.Drawing.Size(319, 109);
            this.guarantors_grid.TabIndex = 9;
            this.guarantors_grid.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.guarantors_grid_UserDeletedRow);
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
            this.button3.Location = new System.Drawing.Point(502, 464);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(32, 22);
            this.button3.TabIndex = 10;
            this.button3.Text = "+";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(971, 464);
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
            this.attached_files_grid.Location = new System.Drawing.Point(693, 464);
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
            this.label18.Location = new System.Drawing.Point(544, 464);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(233, 29);
            this.label18.TabIndex = 106;
            this.label18.Text = "Signed Document(s)";
            // 
            // processing_charge_tbx
            // 
            this.processing_charge_tbx.ForeColor = System.Drawing.Color.DodgerBlue;
            this.processing_charge_tbx.Location = new System.Drawing.Point(350, 427);
            this.processing_charge_tbx.Margin = new Padding(4);
            this.processing_charge_tbx.Name = "processing_charge_tbx";
            this.processing_charge_tbx.Size = new System.Drawing.Size(141, 35);
            this.processing_charge_tbx.TabIndex = 9;
            this.processing_charge_tbx.Text = "3";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(17, 430);
            this.label19.Margin = new Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(231, 29);
            this.label19.TabIndex = 109;
            this.label19.Text = "Processing Charge :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(553, 47);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(168, 29);
            this.label9.TabIndex = 111;
            this.label9.Text = "Loan Tenure : ";
            // 
            // tenure_tbx
            // 
            this.tenure_tbx.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tenure_tbx.Location = new System.Drawing.Point(693, 41);
            this.tenure_tbx.Margin = new Padding(4);
            this.tenure_tbx.Name = "tenure_tbx";
            this.tenure_tbx.Size = new System.Drawing.Size(68, 35);
            this.tenure_tbx.TabIndex = 11;
            this.tenure_tbx.Text = "12";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Location = new System.Drawing.Point(761, 44);
            this.label23.Margin = new Padding(4, 0, 4, 0);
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
            this.processing_charge_options_comb.Location = new System.Drawing.Point(192, 425);
            this.processing_charge_options_comb.Name = "processing_charge_options_comb";
            this.processing_charge_options_comb.Size = new System.Drawing.Size(151, 37);
            this.processing_charge_options_comb.TabIndex = 8;
            // 
            // loan_policy_frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(14F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DodgerBlue;
            this.ClientSize = new System.Drawing.Size(1012, 647);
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
            this.Margin = new Padding(4);
            this.Name = "loan_policy_frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Policy Loan Form";
            this.Load += new System.EventHandler(this.loan_frm_Load);
            (( System.ComponentModel.ISupportInitialize)(this.guarantors_grid)).EndInit();
            (( System.ComponentModel.ISupportInitialize)(this.attached_files_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label label1;
        private TextBox loan_id;
        /// <summary>
        /// Bound to the Customers view; its Text is used as the customer ID everywhere, whether
        /// picked or typed.
        /// </summary>
        private ComboBox customer_id;
        private Label label3;
        private Label label4;
        private Label label5;
        private TextBox loan_amount;
        private Label label6;
        private DateTimePicker issue_date;
        private Label label7;
        private TextBox interest_rate;
        private Button button1;
        private Button button2;
        private Label client_name_lbl;
        private DateTimePicker repayment_start_date;
        private Label label8;
        private LinkLabel linkLabel1;
        private Label label10;
        private ComboBox per_comb;
        private Label label11;
        private ComboBox interest_method_comb;
        private TextBox amt_requested_tbx;
        private Label label12;
        private TextBox request_purpose_tbx;
        private Label label13;
        private TextBox repayment_source_tbx;
        private Label label14;
        private Button button5;
        private ComboBox securities_type_comb;
        private Label label22;
        private TextBox security_value_tbx;
        private Label label15;
        private TextBox security_location_tbx;
        private Label label16;
        private ComboBox repayment_options_comb;
        private Label label32;
        private Label label17;
        private DataGridView guarantors_grid;
        private DataGridViewTextBoxColumn gua_name_col;
        private Button button3;
        private Button button4;
        private DataGridView attached_files_grid;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Label label18;
        /// <summary>
        /// Starts as "3"; read as a percentage or a flat amount according to
        /// processing_charge_options_comb.
        /// </summary>
        private TextBox processing_charge_tbx;
        private Label label19;
        private Label label9;
        /// <summary>
        /// Starts as "12" months; parsed with int.Parse on save, so a fractional value throws into
        /// the catch.
        /// </summary>
        private TextBox tenure_tbx;
        private Label label23;
        /// <summary>
        /// Offers "%" and "Flat Value"; only "%" changes how the charge is computed.
        /// </summary>
        private ComboBox processing_charge_options_comb;
    }
}
