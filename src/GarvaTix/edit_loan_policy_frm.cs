/*
 * Loads customers, loans whose ids start with L, and their guarantors into one DataSet, then lets
 * the user pick a loan, edit its terms, guarantors and signed documents, and save it again.
 * Picking a loan in search_loan_id_comb runs displayLoan, which fills the fields, rebuilds the
 * guarantor records in the static loan_client_business_frm.directorsList and collects the loan's
 * files from the application folder into filesList. The guarantor and file grids show those two
 * lists, and the add buttons and row-delete handlers keep grids and lists in step. Saving
 * validates the fields, builds schedule commands by reducing balance or fixed interest and runs
 * them. On success it copies new attachments into the folder under the loan id, shows the pay plan
 * report and reloads the loan data.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.IO;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;

namespace GarvaTix
{
    public partial class edit_loan_policy_frm : Form
    {
        /// <summary>
        /// Static, so its value is shared by every instance of this form and stays after the form
        /// closes; button1_Click sets it to the absolute charge before building the schedule and
        /// passes it to the pay plan report.
        /// </summary>
        public  static double processingCharge = 0;
        
        /// <summary>
        /// Holds the Customers, Loans and Guarantors tables; the constructor and loan_frm_Load fill
        /// it, and every lookup in this form scans its rows one by one.
        /// </summary>
        DataSet dset;
        /// <summary>
        /// Security type names; the same list object is bound to securities_type_comb and handed to
        /// add_security_type_frm in button5_Click.
        /// </summary>
        ArrayList secTypesList;
        /// <summary>
        /// Full paths of the current loan's attachments: files already in the application folder,
        /// found by displayLoan, plus files picked with button4; button1_Click copies the ones not
        /// yet filed.
        /// </summary>
        ArrayList filesList = new ArrayList();

        public edit_loan_policy_frm()
        {
            InitializeComponent();
            try
            {

                dset = new DataSet();
                dbase dbm = new dbase();

                // Only the columns display_details needs are read here; loan_frm_Load queries the
                // customers again with every column into the same table name.
                String query = "select customer_id,surname,onames from customers order by customer_id";
                dbm.moveData(query, "Customers", dset);

                query = "select distinct type_name from security_types order by type_name";
                secTypesList = dbm.return_query_result(query);
                securities_type_comb.DataSource = secTypesList;
            }
            catch (Exception ex)
            {
                // A failed query only shows its message; the form still opens with whatever was
                // loaded before the failure.
                dbase.msg(ex.Message);
            }
        }

        public void form_loan_id()
        {
        }

        /// <summary>
        /// Finds the customer whose id equals customer_id.Text exactly and shows surname and other
        /// names in client_name_lbl; when no row matches, the label keeps its previous text.
        /// </summary>
        public void display_details()
        {
            foreach (DataRow dr in dset.Tables["Customers"].Rows)
            {
                if (dr["customer_id"].ToString() == customer_id.Text)
                {
                    client_name_lbl.Text = dr["surname"].ToString() + " " + dr["onames"].ToString();
                    break;
                }
            }
        }
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void setIds(String selectedType)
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
        /// Rebuilds guarantors_grid and directorsList from the Guarantors rows of one loan,
        /// comparing trimmed ids; the list is replaced, so guarantors added with button3 before
        /// another loan is picked are dropped.
        /// </summary>
        private void setGuarantors(String loanId)
        {
            guarantors_grid.Rows.Clear();
            loan_client_business_frm.directorsList = new ArrayList();
            int i = 0;

            foreach (DataRow dr in dset.Tables["Guarantors"].Rows)
            {
                if (dr["loan_id"].ToString().Trim() == loanId.Trim())
                {
                    // Each guarantor becomes one '#'-separated record, with surname first and
                    // onames second. button3_Click shows field 0, and
                    // guarantors_grid_UserDeletingRow matches fields 0 and 1 to the shown name, so
                    // changing the field order breaks both.
                    loan_client_business_frm.directorsList.Add(dr["surname"].ToString() + "#" + dr["onames"].ToString() +
                                                               "#" + dr["sex"].ToString()
                                                               + "#" + dr["marital_status"].ToString() + "#" + dr["pob"].ToString() + "#" + dr["nationality"].ToString()
                                                               + "#" + DateTime.Parse(dr["dob"].ToString()).ToString("yyyy/MM/dd")
                                                               + "#" + dr["telephone"].ToString() + "#" + dr["email"].ToString() + "#" + dr["resident_addr"].ToString()
                                                               + "#" + dr["resident_status"].ToString() + "#" + dr["years_at_residence"].ToString() + "#" + dr["business_addr"].ToString()
                                                               + "#" + dr["personal_id_type"].ToString() + "#" + dr["personal_id_no"].ToString() + "#" + dr["religion"].ToString() +
                                                               "#" + dr["place_of_worship"].ToString());

                    // Rows.Add places the row before the grid's blank new-entry row, so after
                    // Clear the row just added sits at index i.
                    guarantors_grid.Rows.Add();
                    guarantors_grid.Rows[i].Cells[0].Value = dr["surname"].ToString() + " " + dr["onames"].ToString();
                    i++;
                }
            }

        }

        private void loan_frm_Load(object sender, EventArgs e)
        {
            try
            {
                dbase dbm = new dbase();

                String query = "";
                
                // Loans and Guarantors are limited to loan ids starting with L, so only those
                // loans can be picked in search_loan_id_comb.
                query = "select * from customers";
                dbm.moveData(query, "Customers", dset);

                query = "select * from loans where loan_id like 'L%' ";
                dbm.moveData(query, "Loans", dset);

                query = "select * from client_directors_guarantors where loan_id like 'L%' ";
                dbm.moveData(query, "Guarantors", dset);

                // Starts with an empty guarantor list so records left in the static list from
                // earlier use are not attached to this loan.
                loan_client_business_frm.directorsList = new ArrayList();

                display_details();
                // The interest fields start at Annum and Reducing Balance until a loan is picked.
                per_comb.SelectedIndex = 0;
                interest_method_comb.SelectedIndex = 0;

                customer_id.DataSource = dset.Tables["Customers"].DefaultView;
                customer_id.DisplayMember = "customer_id";
                customer_id.ValueMember = "customer_id";

                // DisplayMember and ValueMember are set before DataSource, so the items show loan
                // ids from the moment the table is bound.
                search_loan_id_comb.DisplayMember = "loan_id";
                search_loan_id_comb.ValueMember = "loan_id";
                search_loan_id_comb.DataSource = dset.Tables["Loans"].DefaultView;
                
            }
            catch (Exception ex)
            {
                dbase.msg(ex.Message);
            }
        }



        private void displayLoan(String loanId)
        {
            // Returns before any field changes when the Loans table was never loaded, for example
            // after loan_frm_Load failed.
            if (dset.Tables["Loans"] == null) return;

            foreach (DataRow dr in dset.Tables["Loans"].Rows)
            {
                // Only the first loan whose trimmed id matches is shown; if none matches, the
                // fields keep their earlier values, while the customer name, guarantors and files
                // below are still refreshed.
                if (dr["loan_id"].ToString().Trim() == loanId.Trim())
                {
                    customer_id.Text = dr["customer_id"].ToString();
                    loan_amount.Text = dr["loan_amount"].ToString();
                    issue_date.Value = DateTime.Parse(dr["issue_date"].ToString());
                    request_purpose_tbx.Text = dr["request_purpose"].ToString();
                    amt_requested_tbx.Text = dr["amount_requested"].ToString();
                    repayment_source_tbx.Text = dr["repayment_source"].ToString();
                    processing_charge_tbx.Text = dr["processing_charge"].ToString();
                    // Forced to Flat Value so button1_Click uses the loaded charge as it is: with
                    // % chosen, a stored 300 on a 10000 loan would become 300 / 100 * 10000 =
                    // 30000.
                    processing_charge_options_comb.Text = "Flat Value";
                    tenure_tbx.Text = dr["installments"].ToString();

                    repayment_options_comb.Text = dr["repayment_interval"].ToString();

                    interest_rate.Text = dr["interest_rate"].ToString();
                    per_comb.Text = dr["per"].ToString();
                    interest_method_comb.Text = dr["interest_method"].ToString();

                    repayment_start_date.Value = DateTime.Parse(dr["repayment_start_date"].ToString());

                    securities_type_comb.Text = dr["security_type"].ToString();
                    security_value_tbx.Text = dr["security_value"].ToString();
                    security_location_tbx.Text = dr["security_loc"].ToString();

                    break;
                }
            }

            display_details();
            setGuarantors(loanId);
            int i = 0;

            attached_files_grid.Rows.Clear();
            filesList = new ArrayList();
            // Attachments are found by name: any file in the application folder whose full path
            // contains the loan id followed by '_', such as L7_1_deed.pdf for loan L7, is listed
            // and added to filesList.
            String appFolder = loan_policy_frm.getApplicationFolder();
            if (Directory.Exists(appFolder))
            {
                IEnumerable<string> allFile = Directory.EnumerateFiles(appFolder);

                foreach (string f in allFile)
                {
                    if (f.Contains(loanId + "_"))
                    {
                        
                        attached_files_grid.Rows.Add();
                        attached_files_grid.Rows[i].Cells[0].Value = f;
                        filesList.Add(f);
                        i++;
                    }
                }
            }

        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Returns unless the user answers Yes; the name of the returned DialogResult is
            // compared in lower case.
            if ((MessageBox.Show("Editing loan will delete all repayments and debits on the loan. Do you want to proceed ? ",
                "Edit Confirmation", MessageBoxButtons.YesNo).ToString().ToLower().Trim()) == "no") return;

            try
            {
                // loan_id is required, and search_loan_id_comb_SelectedIndexChanged is the only
                // code that fills this read-only box, so a loan must be picked before saving.
                TextBox[] textBoxes = new TextBox[] { loan_amount, amt_requested_tbx, request_purpose_tbx, repayment_source_tbx, processing_charge_tbx, loan_id, interest_rate, security_value_tbx, security_location_tbx};

                if (!validator.validateRequiredTextBoxes(textBoxes))
                {
                    dbase.msg("Provide values for all required text boxes.");
                    return;
                }

                ComboBox[] comBoxes = new ComboBox[] { 
                    customer_id, 
                    processing_charge_options_comb,
                    repayment_options_comb,
                    per_comb,
                    interest_method_comb,
                    securities_type_comb };
                if (!validator.validateRequiredComboBoxes(comBoxes))
                {
                    dbase.msg("Provide values for all required Combo boxes.");
                    return;
                }

                if (!(validator.isDecimal(loan_amount.Text) && validator.isDecimal(interest_rate.Text)
                    && validator.isDecimal(amt_requested_tbx.Text) && validator.isDecimal(processing_charge_tbx.Text) && validator.isDecimal(security_value_tbx.Text)
                    && validator.isDecimal(tenure_tbx.Text)))
                {
                    dbase.msg("Provide valid numeric values for [Approved Loan Amount], [Amount Requested], [Processing Charge], [Tenure], and [Interest Rate] fields.", "Number Error",
                        2);
                    return;
                }


                // Exact, case-sensitive match of the typed id against the loaded Customers rows;
                // an id not in the table stops the save.
                bool customerExists = false;
                //check if customer id is valid
                DataTable dt = dset.Tables["Customers"];
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["customer_id"].ToString() == customer_id.Text)
                    {
                        customerExists = true;
                        break;
                    }
                }

                if (!customerExists)//invalid ID
                {
                    dbase.msg("[Customer ID] provided is invalid, correct it and try again.", "Invalid Customer ID",
                        2);
                    return;
                }

                // The grids keep their blank new-entry row, so a count above 1 means at least one
                // real row; one guarantor gives a count of 2.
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

                dbase dbm = new dbase();
                List<SqlCommand> cmList = new List<SqlCommand>();

                // Int32.Parse throws on a tenure with a fractional part, such as 12.5, and the
                // catch below reports it.
                int tenure = Int32.Parse(tenure_tbx.Text);

                String loanType = "policyLoan";
                String guarantors = "";
                // All guarantor records are joined with '~' into one string, without a trailing
                // '~', that is passed to the schedule builder.
                foreach (String str in loan_client_business_frm.directorsList)
                    guarantors = guarantors + str + "~";
                // Drops the last '~', so three records give r1~r2~r3.
                guarantors = guarantors.Remove(guarantors.Length - 1);

                processingCharge = Double.Parse(processing_charge_tbx.Text);
                // With %, a charge of 3 on a 10000 loan becomes 3 / 100 * 10000 = 300; with Flat
                // Value the 3 is used as it is.
                if (processing_charge_options_comb.Text.ToLower().Trim() == "%")
                    processingCharge = processingCharge / 100 * Double.Parse(loan_amount.Text);

                // Only the exact text Reducing Balance picks the reducing-balance builder; every
                // other choice, Fixed Interest included, goes to fixed_interest. Both add their
                // commands to cmList with the mode EditLoanNew, and nothing is run until
                // general_trans_commands.
                if (interest_method_comb.Text == "Reducing Balance")
                {
                    dbm.reducing_balance(ref cmList, customer_id.Text, loan_id.Text, Double.Parse(interest_rate.Text),
                    issue_date, tenure, Double.Parse(loan_amount.Text), repayment_start_date, per_comb.Text, Double.Parse(amt_requested_tbx.Text), request_purpose_tbx.Text,
                    repayment_source_tbx.Text, processingCharge, repayment_options_comb.Text, securities_type_comb.Text,
                     Double.Parse(security_value_tbx.Text), security_location_tbx.Text,
                     loanType, guarantors, "EditLoanNew");
                }
                else
                {
                    dbm.fixed_interest(ref cmList, customer_id.Text, loan_id.Text, Double.Parse(interest_rate.Text),
                    issue_date, tenure, Double.Parse(loan_amount.Text), repayment_start_date, per_comb.Text, Double.Parse(amt_requested_tbx.Text), request_purpose_tbx.Text,
                    repayment_source_tbx.Text, processingCharge, repayment_options_comb.Text, securities_type_comb.Text,
                     Double.Parse(security_value_tbx.Text), security_location_tbx.Text,
                     loanType, guarantors, "EditLoanNew");
                }

                // Files are copied and the form reset only when the commands report success; a
                // false result leaves every field and list as it is.
                if (dbm.general_trans_commands(cmList.ToArray()))
                {
                    string[] pathParts;
                    String newFileName = "";
                    String appFolder = "";
                    int paperNo = 0;

                    appFolder = loan_policy_frm.getApplicationFolder();

                    if (!Directory.Exists(appFolder))
                        Directory.CreateDirectory(appFolder);

                    IEnumerable<string> allFile = Directory.EnumerateFiles(appFolder);

                   // paperNo restarts at 1 on each save and numbers only the files copied during
                   // this save.
                   paperNo = 1;
                   bool alreadyFiled = false;
                   foreach (String file in filesList)
                    {
                        if (file.Trim() != "")
                        {
                            pathParts = file.Split('\\', '/');

                            // Loan L7, paperNo 1 and C:\docs\deed.pdf give L7_1_deed.pdf;
                            // splitting on both separators takes the last part of the path.
                            newFileName = loan_id.Text.Trim() + "_" + paperNo.ToString() + "_" + pathParts[pathParts.Length - 1];

                            // A file already in the folder whose name starts with the loan id and
                            // '_' and has this file name is not copied again (loan L10's files are
                            // not L1's). Attachments loaded by displayLoan come from this folder, so
                            // they match themselves here. paperNo only grows when a copy is made.
                            foreach (string s in allFile)
                            {
                                if (s.Contains(pathParts[pathParts.Length - 1]) && Path.GetFileName(s).StartsWith(loan_id.Text.Trim() + "_"))
                                {
                                    alreadyFiled = true;
                                    break;
                                }
                            }

                            if (!alreadyFiled)
                            {
                                File.Copy(file, appFolder + @"\" + newFileName);

                                paperNo++;
                            }
                            // Reset for the next file, since the flag is declared outside the
                            // loop.
                            alreadyFiled = false;
                        }

                    }





                    dbase.msg("Loan successfully edited.", "Success", 1);

                    loan_payplan_rep_frm loan_payplan = new loan_payplan_rep_frm();

                    // The report reads the static loan_policy_frm.loanPplanTable; the parameters
                    // give it the loan id, customer id, the name shown in client_name_lbl, the
                    // absolute processing charge and the approved amount.
                    loan_payplan.loan_payplan_rep1.SetDataSource(loan_policy_frm.loanPplanTable);
                    report_frm.setSubReport(loan_payplan.loan_payplan_rep1, 0, dbm);
                    loan_payplan.loan_payplan_rep1.SetParameterValue("loan_id", loan_id.Text);
                    loan_payplan.loan_payplan_rep1.SetParameterValue("customer_id", customer_id.Text);
                    loan_payplan.loan_payplan_rep1.SetParameterValue("customer_name", client_name_lbl.Text);
                    loan_payplan.loan_payplan_rep1.SetParameterValue("processing_charge", processingCharge);
                    loan_payplan.loan_payplan_rep1.SetParameterValue("loan_amount", loan_amount.Text);
                    loan_payplan.Show();

                    // The loans and guarantors are loaded again, so a loan picked after this save
                    // shows the saved values.
                    dbm.moveData("select * from loans where loan_id like 'L%' ", "Loans", dset);
                    dbm.moveData("select * from client_directors_guarantors where loan_id like 'L%' ", "Guarantors", dset);

                    // Lists and grids are emptied, so a second save needs a loan picked again to
                    // refill its guarantors and files; fields not cleared here keep the edited
                    // values.
                    filesList = new ArrayList();
                    loan_client_business_frm.directorsList = new ArrayList();
                    guarantors_grid.Rows.Clear();
                    attached_files_grid.Rows.Clear();
                    loan_amount.Text = "";
                    interest_rate.Text = "";
                    amt_requested_tbx.Text = "";
                    request_purpose_tbx.Text = "";
                }
                else
                {
                    dbase.msg("An error occured in the process of recording loan, try again later.", "Unexpected Error");
                }

            }
            catch (Exception ex)
            {
                dbase.msg(ex.Message + Environment.NewLine + ex.StackTrace);
                dbase.msg(ex.Message, "Unexpected Error");
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A new search form opens on each click and does not block this form.
            search_form search = new search_form();
            search.Show();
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

        }

        private void button3_Click(object sender, EventArgs e)
        {
            director_or_guarantor_frm dog_form = new director_or_guarantor_frm();

            // The dialog is modal; whatever it leaves in the static directorsList is then shown,
            // one row per record with field 0, the surname. An empty list leaves the grid as it
            // was.
            dog_form.personel_type_comb.Text = "Guarantor";

            dog_form.ShowDialog();

            if (loan_client_business_frm.directorsList.Count > 0)
            {
                String[] split;
                int i = 0;
                guarantors_grid.Rows.Clear();
                foreach (String lr in loan_client_business_frm.directorsList)
                {
                    split = lr.Split('#');
                    guarantors_grid.Rows.Add();
                    guarantors_grid.Rows[i].Cells[0].Value = split[0];
                    i++;
                }
            }

        }

        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog op = new OpenFileDialog();
                op.ShowDialog();
                // A cancelled dialog gives an empty FileName, which passes the duplicate check and
                // then returns at the empty-name test.
                String fileName = op.FileName;

                //check if file is loaded
                foreach (String file in filesList)
                {
                    // Duplicates are found ignoring case and outer spaces, so C:\Docs\A.pdf and
                    // c:\docs\a.pdf count as one file.
                    if (file.ToLower().Trim() == fileName.ToLower().Trim())
                    {
                        dbase.msg("File already selected.", "", 2);
                        return;
                    }
                }

                if (fileName.Trim() == "")
                    return;

                filesList.Add(fileName);

                // The grid is rebuilt from the whole list, so its rows stay in the order of
                // filesList.
                attached_files_grid.Rows.Clear();

                int i = 0;
                foreach (String file in filesList)
                {
                    attached_files_grid.Rows.Add();
                    attached_files_grid.Rows[i].Cells[0].Value = file;
                    i++;
                }
            }
            catch (Exception ee)
            {
                dbase.msg(ee.Message);
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // add_security_type_frm gets the list object itself, so any types it adds to that list
            // appear here after sorting.
            add_security_type_frm add = new add_security_type_frm(secTypesList);
            add.ShowDialog();

            // DataSource is set to null first because assigning the same list object again would
            // not refresh the combo.
            securities_type_comb.DataSource = null;
            secTypesList.Sort();
            securities_type_comb.DataSource = secTypesList;
        }

        private void search_loan_id_comb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // displayLoan runs first with the chosen id; loan_id is then filled from the same
            // text, and that is the id button1_Click saves under.
            displayLoan(search_loan_id_comb.Text);
            loan_id.Text = search_loan_id_comb.Text;
        }

        private void attached_files_grid_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            // After a user deletes a row, filesList is rebuilt from the rows that remain. Blank
            // rows, such as the new-entry row, are skipped.
            // Mono also raises this for the blank new-entry row when Rows.Clear() cancels its
            // edit; that is no deletion.
            if (e.Row.IsNewRow)
                return;
            filesList = new ArrayList();
            foreach (DataGridViewRow row in attached_files_grid.Rows)
            {
                if (row.Cells[0].EditedFormattedValue.ToString().Trim() != "")
                    filesList.Add(row.Cells[0].EditedFormattedValue.ToString().Trim());
            }
        }

        private void guarantors_grid_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            DataGridViewRow r = e.Row;
            string name = r.Cells[0].EditedFormattedValue.ToString();
            // A row shows a record's surname (button3_Click) or its surname and other names joined
            // by a space (setGuarantors). The first record shown as the row is removed.
            string[] key;

            // Removing inside the foreach works only because the loop breaks right after; going on
            // would make the ArrayList enumerator throw.
            foreach (Object ob in loan_client_business_frm.directorsList)
            {
                key = ob.ToString().Split('#');
                if (key[0] == name || key[0] + " " + key[1] == name)
                {
                    loan_client_business_frm.directorsList.Remove(ob);
                    break;
                }
            }
        }
    }
}
