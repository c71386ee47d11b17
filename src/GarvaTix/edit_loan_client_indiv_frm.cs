/*
 * Edits one individual loan client picked from a combo of active client ids. The Load handler
 * fills a shared DataSet with the client, banker, liability, employer and income tables, then
 * binds the combo. Each selection runs displayClient, which copies one client's row into the
 * controls and rebuilds the grids. Employers, spouse employers, other income and liabilities are
 * kept as '#'-joined record strings in static ArrayLists owned by other form classes, which the
 * add dialogs also change. Each grid shows one field per record and must stay row-for-row in step
 * with its list. The Edit Client button validates, sends everything in one stored procedure call
 * with records joined by '~', and reloads the tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Data;
using System.Collections;

namespace GarvaTix
{
    /// <summary>
    /// All behavior runs from event handlers wired in InitializeComponent. Apart from the
    /// constructor, only getInstitutionType is public, and it is static, so it can be called
    /// without an instance of the form.
    /// </summary>
    public class edit_loan_client_indiv_frm : Form
    {
        private TextBox pow_tbx;
        private Label label18;
        private ComboBox religion_comb;
        private Label label17;
        private TextBox personal_id_no_tbx;
        private Label label16;
        private ComboBox personal_id_type_comb;
        private Label label15;
        private TextBox business_addr_tbx;
        private Label label14;
        private TextBox years_at_resident_tbx;
        private Label label13;
        private ComboBox resident_is_comb;
        private Label label12;
        private TextBox resident_addr_tbx;
        private Label label11;
        private TextBox email_tbx;
        private Label label10;
        private TextBox telephone_tbx;
        private Label label9;
        private TextBox nation_tbx;
        private Label label8;
        private TextBox pob_tbx;
        private Label label7;
        private DateTimePicker dob_dt;
        private Label label6;
        private ComboBox marital_comb;
        private Label label5;
        private ComboBox sex_comb;
        private Label label4;
        private TextBox onames_tbx;
        private Label label3;
        private TextBox surname_tbx;
        private Label label2;
        private Label label1;
        private TextBox dependent_children_tbx;
        private Label label19;
        private ComboBox utility_bill_comb;
        private Label label20;
        private ComboBox current_employment_comb;
        private DataGridView employers_grid;
        private Label label21;
        private Button button1;
        private Button button2;
        private Label label22;
        private DataGridView spouse_employers_grid;
        private Label label23;
        private TextBox spouse_name_tbx;
        private Label label24;
        private TextBox spouse_tel_tbx;
        private Label label25;
        private TextBox spouse_cur_addr_tbx;
        private TextBox folder_addr_tbx;
        private Label label29;
        private RadioButton legal_investig_subject_no_chx;
        private RadioButton legal_investig_subject_yes_chx;
        private RadioButton borrowing_default_no_chx;
        private RadioButton borrowing_default_yes_chx;
        private DataGridView bankers_grid;
        private Label label45;
        private Button button4;
        private Button button7;
        private Button button3;
        private Label label26;
        private DataGridView other_sources_grid;
        private DataGridViewTextBoxColumn employer_name_col;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewComboBoxColumn institution_name_col;
        private DataGridViewTextBoxColumn institution_type_col;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Button button6;
        private Label label28;
        private DataGridView existing_liability_grid;
        private DataGridViewTextBoxColumn liability_institution_col;
        private DataGridViewTextBoxColumn liability_id_col;
        private Label label27;
        private ComboBox search_client_id_comb;
        private Label label30;
        private Label label31;
        /// <summary>
        /// In-memory copy of the tables this form reads, keyed by the names passed to moveData
        /// (IndividualClients, ClientBankers, ClientExistingLiabilities, BankInfo, Employers,
        /// OtherIncomeSources). displayClient, getInstitutionType and the banker column scan these
        /// tables instead of querying, so a change saved elsewhere shows only after a reload.
        /// </summary>
        DataSet dset = new DataSet();
        ArrayList guarantorsList = new ArrayList();
        private Button button5;
        /// <summary>
        /// Designer container; Dispose releases it when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls only; no data is read until the Load event fires.
        /// </summary>
        public edit_loan_client_indiv_frm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closes without saving; records left in the static lists stay there until the next Load
        /// or clearFields replaces them.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            Close();
        }       

        /// <summary>
        /// Opens the director/guarantor dialog modally with its personel_type_comb preset to
        /// "Guarantor"; nothing is read back from it after it closes.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            director_or_guarantor_frm frm = new director_or_guarantor_frm();
            frm.personel_type_comb.Text = "Guarantor";
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the employer dialog in "main" mode and waits for it to close, then redraws
        /// employers_grid from loan_client_indiv_frm.employersList, so the grid shows whatever the
        /// dialog left in that list.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            client_employer_frm frm = new client_employer_frm("main");
            frm.ShowDialog();

            int rowCounter = 0;
            employers_grid.Rows.Clear();
            string[] valArr;
            foreach (string str in loan_client_indiv_frm.employersList)
            {
                employers_grid.Rows.Add();
                // Only field 0, the employer name, is shown; for "Acme#Clerk#..." the cell gets
                // "Acme" and the other fields stay only in the list.
                valArr = str.Split('#');
                employers_grid.Rows[rowCounter].Cells[0].Value = valArr[0];
                rowCounter++;
            }
        }

        /// <summary>
        /// Same as the employer button, but opens the dialog in "spouse" mode and redraws
        /// spouse_employers_grid from spouseEmployersList.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            client_employer_frm frm = new client_employer_frm("spouse");
            frm.ShowDialog();

            int rowCounter = 0;
            spouse_employers_grid.Rows.Clear();
            string[] valArr;
            foreach (string str in loan_client_indiv_frm.spouseEmployersList)
            {
                spouse_employers_grid.Rows.Add();
                valArr = str.Split('#');
                spouse_employers_grid.Rows[rowCounter].Cells[0].Value = valArr[0];
                rowCounter++;
            }
        }

        /// <summary>
        /// Wired to button3. Opens the other-income dialog, then redraws other_sources_grid from
        /// otherIncomeSourcesList, showing the source name held in field 0 of each record.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)
        {
            other_income_source_frm frm = new other_income_source_frm();
            frm.ShowDialog();

            int rowCounter = 0;
            other_sources_grid.Rows.Clear();
            string[] valArr;
            foreach (string str in loan_client_indiv_frm.otherIncomeSourcesList)
            {
                other_sources_grid.Rows.Add();
                valArr = str.Split('#');
                other_sources_grid.Rows[rowCounter].Cells[0].Value = valArr[0];
                rowCounter++;
            }
        }

        /// <summary>
        /// Resets the shared lists, fills the institution choices and each lookup table, and binds
        /// the combo last. An exception in any step stops the rest of the block, so later tables
        /// stay unfilled and the combo stays unbound; only a message is shown.
        /// </summary>
        private void loan_client_indiv_frm_Load(object sender, EventArgs e)
        {
            try
            {
                // Supplies the choices of the bankers grid's institution_name_col, given this
                // form's dset.
                loan_client_business_frm.loadLiabilityInstitutions(dset, institution_name_col);
                loan_client_business_frm.existingLiabilityList = new ArrayList(); 
                // Fresh lists, so records left by a previous form or client are not carried into
                // this one; displayClient fills them again for the selected client.
                loan_client_indiv_frm.employersList = new ArrayList(); loan_client_indiv_frm.spouseEmployersList = new ArrayList(); loan_client_indiv_frm.otherIncomeSourcesList = new ArrayList();

                // Each moveData call pairs a query with the dset table name that later code reads
                // by name. These name strings must match the ones used in displayClient,
                // getInstitutionType and button4_Click.
                dbase dbs = new dbase();
                string cmdstr = "select * from loan_only_clients where client_state='active'";
                dbs.moveData(cmdstr, "IndividualClients", dset);

                cmdstr = "select * from client_bankers";
                dbs.moveData(cmdstr, "ClientBankers", dset);

                cmdstr = "select * from client_existing_liabilities";
                dbs.moveData(cmdstr, "ClientExistingLiabilities", dset);

                cmdstr = "select * from clients_bankers";
                dbs.moveData(cmdstr, "BankInfo", dset);

                cmdstr = "select * from client_bankers";
                dbs.moveData(cmdstr, "ClientBankers", dset);

                cmdstr = "select * from employers";
                dbs.moveData(cmdstr, "Employers", dset);

                cmdstr = "select * from employers";
                dbs.moveData(cmdstr, "Employers", dset);

                cmdstr = "select * from client_other_income_sources";
                dbs.moveData(cmdstr, "OtherIncomeSources", dset);

                // Bound last because binding selects the first client and raises
                // SelectedIndexChanged. displayClient then reads the bankers, liabilities,
                // employers and income tables, so they must already be loaded, and the combo's
                // text must already be the client id (DisplayMember set first).
                search_client_id_comb.DisplayMember = "client_id";
                search_client_id_comb.ValueMember = "client_id";
                search_client_id_comb.DataSource = dset.Tables["IndividualClients"].DefaultView;
            }
            catch (Exception ex)
            {
                dbase.msg(ex.Message, "", 0);
            }
        }

        /// <summary>
        /// Finds an institution's type by scanning BankInfo row by row and returns the first
        /// match's institution_type. Both sides are trimmed but compared case-sensitively, so "
        /// Bank A " matches a row holding "Bank A" while "bank a" does not. With no match or an
        /// empty table it returns the empty string; it throws if dset has no BankInfo table.
        /// </summary>
        public static string getInstitutionType(string institutionName, DataSet dset)
        {
            string institutionType = "";
            foreach (DataRow row in dset.Tables["BankInfo"].Rows)
            {
                if (row["institution_name"].ToString().Trim() == institutionName.Trim())
                {
                    return row["institution_type"].ToString();
                }
            }

            // Reached only when no row matched.
            return institutionType;
        }

        /// <summary>
        /// Shows one client. It clears every field and list, finds the client's row in
        /// IndividualClients, copies its columns into the controls, then rebuilds the banker,
        /// liability, employer and income grids and their record lists from the other tables. Any
        /// exception is caught and shown as a message, leaving whatever was filled up to that
        /// point.
        /// </summary>
        private void displayClient(string clientId)
        {
            try
            {
                clearFields();
                // Matching ignores case and surrounding spaces, so " ab12 " selects the row
                // "AB12"; if no row matches, the form is left cleared.
                foreach (DataRow row in dset.Tables["IndividualClients"].Rows)
                {
                    if (row["client_id"].ToString().Trim().ToLower() == clientId.ToLower().Trim())
                    {
                        surname_tbx.Text = row["surname"].ToString();
                        onames_tbx.Text = row["onames"].ToString();
                        pob_tbx.Text = row["pob"].ToString();
                        // A null dob skips the assignment, and clearFields does not touch the
                        // picker, so it keeps the date it already showed.
                        if (row["dob"] != DBNull.Value)
                            dob_dt.Value = (DateTime)row["dob"];
                        sex_comb.Text = row["sex"].ToString();
                        marital_comb.Text = row["marital"].ToString();
                        telephone_tbx.Text = row["telephones"].ToString();
                        email_tbx.Text = row["email"].ToString();
                        nation_tbx.Text = row["nationality"].ToString();
                        resident_addr_tbx.Text = row["residential_addr"].ToString();
                        resident_is_comb.Text = row["resident_is"].ToString();
                        business_addr_tbx.Text = row["business_addr"].ToString();
                        spouse_cur_addr_tbx.Text = row["spouses_addr"].ToString();
                        spouse_name_tbx.Text = row["spouses_name"].ToString();
                        spouse_tel_tbx.Text = row["spouses_tel"].ToString();
                        years_at_resident_tbx.Text = row["years_at_residence"].ToString();
                        personal_id_no_tbx.Text = row["personal_id_no"].ToString();
                        personal_id_type_comb.Text = row["personal_id_type"].ToString();
                        utility_bill_comb.Text = row["utility_type"].ToString();
                        current_employment_comb.Text = row["employment_status"].ToString();
                        dependent_children_tbx.Text = row["dependent_children"].ToString();
                        religion_comb.Text = row["religion"].ToString();
                        pow_tbx.Text = row["pow"].ToString();
                        folder_addr_tbx.Text = row["folder_addr"].ToString();

                        // Only "True" (any case, surrounding spaces allowed) checks Yes; anything
                        // else, including the empty text of a DBNull, checks No, as a save of
                        // neither button stores 0.
                        bool flag;
                        if (bool.TryParse(row["has_borrowing_default"].ToString(), out flag) && flag)
                            borrowing_default_yes_chx.Checked = true;
                        else
                            borrowing_default_no_chx.Checked = true;

                        if (bool.TryParse(row["legal_investig_subject"].ToString(), out flag) && flag)
                            legal_investig_subject_yes_chx.Checked = true;
                        else
                            legal_investig_subject_no_chx.Checked = true;

                        // rowCounter can serve as the row index because clearFields emptied the
                        // grid; the same holds for each grid below.
                        int rowCounter = 0;
                        // Sub-table rows are matched to the client by id after trimming,
                        // case-sensitively, unlike the lookup above. Column 1 comes from
                        // getInstitutionType, so a banker not listed in BankInfo shows an empty
                        // type.
                        foreach (DataRow bankersRow in dset.Tables["clientBankers"].Rows)
                        {
                            if (bankersRow["client_id"].ToString().Trim() == clientId.Trim())
                            {
                                bankers_grid.Rows.Add();
                                bankers_grid.Rows[rowCounter].Cells[0].Value = bankersRow["institution_name"].ToString();
                                bankers_grid.Rows[rowCounter].Cells[1].Value = getInstitutionType(bankersRow["institution_name"].ToString(), dset);
                                rowCounter++;
                            }
                        }

                        rowCounter = 0;
                        // The list is refilled in the same order as the grid rows, which the
                        // delete handlers rely on when removing by index.
                        edit_loan_client_business_frm.existingLiabilityList.Clear();
                        foreach (DataRow liabilityRow in dset.Tables["ClientExistingLiabilities"].Rows)
                        {
                            if (liabilityRow["client_id"].ToString().Trim() == clientId.Trim())
                            {
                                existing_liability_grid.Rows.Add();
                                existing_liability_grid.Rows[rowCounter].Cells[0].Value = liabilityRow["institution_name"].ToString();
                                existing_liability_grid.Rows[rowCounter].Cells[1].Value = liabilityRow["debt_balance"].ToString();
                                // Liability record field order is institution, loan amount, debt
                                // balance, due date. For example, institution "Bank A", loan 5000
                                // and balance 1200 give "Bank A#5000#1200#" followed by the due
                                // date, or nothing where none is stored (a save keeps it so).
                                // button6_Click reads fields 0 and 2 back out, so the order
                                // must stay.
                                edit_loan_client_business_frm.existingLiabilityList.Add(liabilityRow["institution_name"].ToString() + "#" + liabilityRow["loan_amount"].ToString() + "#"
                                    + liabilityRow["debt_balance"].ToString() + "#" + (liabilityRow["due_date"] == DBNull.Value ? "" : DateTime.Parse(liabilityRow["due_date"].ToString()).ToString("yyyy/MM/dd")));
                                rowCounter++;
                            }
                        }

                        // Two counters, because one Employers table feeds two grids: account_type
                        // "client" rows go to employers_grid and "spouse" rows to
                        // spouse_employers_grid. Any other account_type is skipped.
                        int clientRowCounter = 0, spouseRowCounter = 0;
                        loan_client_indiv_frm.employersList = new ArrayList();
                        loan_client_indiv_frm.spouseEmployersList.Clear();
                        foreach (DataRow employersRow in dset.Tables["Employers"].Rows)
                        {
                            if (employersRow["client_id"].ToString().Trim() == clientId.Trim()
                                && employersRow["account_type"].ToString().Trim() == "client")
                            {
                                employers_grid.Rows.Add();
                                employers_grid.Rows[clientRowCounter].Cells[0].Value = employersRow["employer_name"].ToString();
                                // Employer record fields, in order: name, job title, employment
                                // type, start date as yyyy/MM/dd or empty, net monthly income,
                                // telephone, email and address. For example,
                                // "Acme#Clerk#Permanent##2500#123#x#Town" has no start date, so
                                // field 3 is empty but the record still has eight fields.
                                loan_client_indiv_frm.employersList.Add(employersRow["employer_name"].ToString() + "#" + employersRow["job_title"].ToString() + "#"
                                    + employersRow["employment_type"].ToString() + "#" + (employersRow["emp_start_date"] == DBNull.Value ? "" : DateTime.Parse(employersRow["emp_start_date"].ToString()).ToString("yyyy/MM/dd")) + "#"
                                    + employersRow["net_monthly_income"].ToString() + "#" + employersRow["employer_tel"].ToString() + "#"
                                    + employersRow["employer_email"].ToString() + "#" + employersRow["employer_addr"].ToString());
                                clientRowCounter++;
                            }
                            else if (employersRow["client_id"].ToString().Trim() == clientId.Trim()
                                && employersRow["account_type"].ToString().Trim() == "spouse")
                            {
                                spouse_employers_grid.Rows.Add();
                                spouse_employers_grid.Rows[spouseRowCounter].Cells[0].Value = employersRow["employer_name"].ToString();
                                // Same eight-field layout as the client employer record above.
                                loan_client_indiv_frm.spouseEmployersList.Add(employersRow["employer_name"].ToString() + "#" + employersRow["job_title"].ToString() + "#"
                                    + employersRow["employment_type"].ToString() + "#" + (employersRow["emp_start_date"] == DBNull.Value ? "" : DateTime.Parse(employersRow["emp_start_date"].ToString()).ToString("yyyy/MM/dd")) + "#"
                                    + employersRow["net_monthly_income"].ToString() + "#" + employersRow["employer_tel"].ToString() + "#"
                                    + employersRow["employer_email"].ToString() + "#" + employersRow["employer_addr"].ToString());
                                spouseRowCounter++;
                            }
                        }

                        // Income records hold source name, amount and interval, e.g.
                        // "Rent#300#Monthly"; only the source name reaches the grid.
                        rowCounter = 0;
                        loan_client_indiv_frm.otherIncomeSourcesList.Clear();
                        foreach (DataRow incomeSourcesRow in dset.Tables["OtherIncomeSources"].Rows)
                        {
                            if (incomeSourcesRow["client_id"].ToString().Trim() == clientId.Trim())
                            {
                                other_sources_grid.Rows.Add();
                                other_sources_grid.Rows[rowCounter].Cells[0].Value = incomeSourcesRow["source_name"].ToString();
                                loan_client_indiv_frm.otherIncomeSourcesList.Add(incomeSourcesRow["source_name"].ToString() + "#" + incomeSourcesRow["amount"].ToString()
                                    + "#" + incomeSourcesRow["income_interval"].ToString());
                                rowCounter++;
                            }
                        }

                        // Stops at the first matching client, so duplicate ids show only the first
                        // row's data.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                dbase.msg(ex.Message, "", 0);
            }
        }

        /// <summary>
        /// Resets the text boxes, empties all five grids and gives each shared list a new empty
        /// ArrayList. Combo boxes, the date picker and the radio buttons are left as they were;
        /// displayClient sets them again when a client is found (dob only when it is not null).
        /// </summary>
        private void clearFields()
        {
            surname_tbx.Text = "";
            onames_tbx.Text = "";
            pob_tbx.Text = "";
            telephone_tbx.Text = "";
            email_tbx.Text = "";
            nation_tbx.Text = "";
            resident_addr_tbx.Text = "";
            business_addr_tbx.Text = "";
            spouse_cur_addr_tbx.Text = "";
            spouse_name_tbx.Text = "";
            spouse_tel_tbx.Text = "";
            years_at_resident_tbx.Text = "";
            personal_id_no_tbx.Text = "";
            dependent_children_tbx.Text = "";
            pow_tbx.Text = "";
            folder_addr_tbx.Text = "";

            existing_liability_grid.Rows.Clear();
            employers_grid.Rows.Clear();
            spouse_employers_grid.Rows.Clear();
            other_sources_grid.Rows.Clear();
            bankers_grid.Rows.Clear();

            // New instances rather than Clear, so a reference to the old list held elsewhere keeps
            // its contents.
            edit_loan_client_business_frm.existingLiabilityList = new ArrayList();
            loan_client_indiv_frm.employersList = new ArrayList();
            loan_client_indiv_frm.spouseEmployersList = new ArrayList();
            loan_client_indiv_frm.otherIncomeSourcesList = new ArrayList();
        }

        /// <summary>
        /// When the user leaves the institution name cell, the type column is refilled from
        /// BankInfo. EditedFormattedValue is read so the newly chosen name is used; a name not
        /// found gives an empty type.
        /// </summary>
        private void bankers_grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                bankers_grid.Rows[e.RowIndex].Cells[1].Value = edit_loan_client_indiv_frm.getInstitutionType(bankers_grid.Rows[e.RowIndex].Cells[0].EditedFormattedValue.ToString(), dset);
            }
        }

        /// <summary>
        /// Checks run in order: required fields, numeric fields, then spouse details for married
        /// clients. The first failure shows a message and returns before any database call. After
        /// that it sends one editIndividualClients call and, if that reports success, clears the
        /// form and reloads the tables.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                // years_at_resident_tbx and dependent_children_tbx are required here and also
                // checked as numbers below.
                TextBox[] tbxArr = { surname_tbx, onames_tbx, pob_tbx, nation_tbx, telephone_tbx, email_tbx, resident_addr_tbx, years_at_resident_tbx,
                                     business_addr_tbx, personal_id_no_tbx, pow_tbx, dependent_children_tbx, folder_addr_tbx
                                   };
                ComboBox[] comboArr = { sex_comb, marital_comb, resident_is_comb, personal_id_type_comb, resident_is_comb, utility_bill_comb, 
                                          current_employment_comb };

                // Both validators get the controls that must hold a value; if either returns
                // false, the save stops.
                if (!validator.validateRequiredTextBoxes(tbxArr) || !validator.validateRequiredComboBoxes(comboArr))
                {
                    dbase.msg("Provide values for all required fields to proceed.", "", 2);
                    return;
                }

                double value = 0;
                // Both fields must parse as double, so "3.5" and "0" pass while "three" fails. The
                // parsed number is discarded and the raw text is what gets sent.
                if (!double.TryParse(years_at_resident_tbx.Text, out value) || !double.TryParse(dependent_children_tbx.Text, out value))
                {
                    dbase.msg("Provide numeric value for [Years at Residence] and [Dependent Children] fields to proceed.", "", 2);
                    return;
                }

                // Only "Married" triggers this check, and then the spouse name, telephone and
                // address must all be non-blank after trimming; other statuses may leave them
                // empty.
                if (marital_comb.Text.Trim() == "Married" &&
                    (!(spouse_name_tbx.Text.Trim() != "" && spouse_tel_tbx.Text.Trim() != "") || !(spouse_cur_addr_tbx.Text.Trim() != "")))
                {
                    dbase.msg("Provide values for [Spouse Name],[Spouse Telephone], and [Spouse Address]", "", 2);
                    return;
                }

                string temp = "";

                // The single command goes into a list because general_trans_commands takes an
                // array of commands.
                List<SqlCommand> cmdList = new List<SqlCommand>();
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "editIndividualClients";
                cmd.CommandType = CommandType.StoredProcedure;

                // The id is the combo's text, which after binding is the selected client_id; the
                // combo is editable, so typed text is used as it stands.
                cmd.Parameters.AddWithValue("@clientId", search_client_id_comb.Text);
                cmd.Parameters.AddWithValue("@editedBy", dbase.user_fname);
                cmd.Parameters.AddWithValue("@surname", surname_tbx.Text.Trim());
                cmd.Parameters.AddWithValue("@onames", onames_tbx.Text.Trim());
                cmd.Parameters.AddWithValue("@sex", sex_comb.Text.Trim());
                cmd.Parameters.AddWithValue("@marital", marital_comb.Text.Trim());
                // The date of birth is sent as a yyyy/MM/dd string with the time dropped, e.g.
                // "1985/07/04".
                cmd.Parameters.AddWithValue("@dob", dob_dt.Value.Date.ToString("yyyy/MM/dd"));
                cmd.Parameters.AddWithValue("@pob", pob_tbx.Text.Trim());
                cmd.Parameters.AddWithValue("@nationality", nation_tbx.Text.Trim());
                cmd.Parameters.AddWithValue("@telephones", telephone_tbx.Text.Trim());
                cmd.Parameters.AddWithValue("@email", email_tbx.Text.Trim());
                cmd.Parameters.AddWithValue("@residentAddr", resident_addr_tbx.Text.Trim());
                cmd.Parameters.AddWithValue("@residentIs", resident_is_comb.Text.Trim());                
                // Sent untrimmed, as the same text the numeric check accepted.
                cmd.Parameters.AddWithValue("@yearsAtResident", years_at_resident_tbx.Text);
                cmd.Parameters.AddWithValue("@businessAddr", business_addr_tbx.Text.Trim());
                cmd.Parameters.AddWithValue("@personalIdType", personal_id_type_comb.Text.Trim());
                cmd.Parameters.AddWithValue("@personalIdNo", personal_id_no_tbx.Text.Trim());
                cmd.Parameters.AddWithValue("@religion", religion_comb.Text.Trim());
                cmd.Parameters.AddWithValue("@pow", pow_tbx.Text.Trim());
                cmd.Parameters.AddWithValue("@children", dependent_children_tbx.Text);
                cmd.Parameters.AddWithValue("@utilityType", utility_bill_comb.Text.Trim());
                cmd.Parameters.AddWithValue("@curEmployment", current_employment_comb.Text.Trim());
                cmd.Parameters.AddWithValue("@spouseName", spouse_name_tbx.Text.Trim());
                cmd.Parameters.AddWithValue("@spouseTel", spouse_tel_tbx.Text.Trim());
                cmd.Parameters.AddWithValue("@spouseAddr", spouse_cur_addr_tbx.Text.Trim());
                cmd.Parameters.AddWithValue("@folderAddr", folder_addr_tbx.Text.Trim());

                // Each yes/no pair becomes 1 when Yes is checked and 0 otherwise, including when
                // neither button is checked.
                int defVal = 0;
                if (borrowing_default_yes_chx.Checked)
                    defVal = 1;
                cmd.Parameters.AddWithValue("@hasBorrowingDefault", defVal);

                int legalInvestigVal = 0;
                if (legal_investig_subject_yes_chx.Checked)
                    legalInvestigVal = 1;
                cmd.Parameters.AddWithValue("@legalInvestigSubject", legalInvestigVal);

                // Banker names come from the grid itself, not from a list. Each non-blank name is
                // followed by "~", so "Bank A" and "Bank B" give "Bank A~Bank B~", and no bankers
                // give an empty string.
                foreach (DataGridViewRow r in bankers_grid.Rows)
                    if (r.Cells[0].EditedFormattedValue.ToString().Trim() != "")
                        temp += r.Cells[0].EditedFormattedValue.ToString().Trim() + "~";
                cmd.Parameters.AddWithValue("@clientBankers", temp);

                temp = "";
                // Each record ends up followed by "~", so two records give "rec1~rec2~", and an
                // empty list sends an empty string. The lists below are sent the same way.
                if (loan_client_indiv_frm.employersList.Count > 0)
                {
                    foreach (string str in loan_client_indiv_frm.employersList)
                        temp += str + "~";
                    temp.Remove(temp.Length-1);
                }
                cmd.Parameters.AddWithValue("@clientEmployers", temp);

                temp = "";
                if (loan_client_indiv_frm.spouseEmployersList.Count > 0)
                {
                    foreach (string str in loan_client_indiv_frm.spouseEmployersList)
                        temp += str + "~";
                    temp.Remove(temp.Length - 1);
                }
                cmd.Parameters.AddWithValue("@clientSpousesEmployers", temp);

                temp = "";
                if (loan_client_indiv_frm.otherIncomeSourcesList.Count > 0)
                {
                    foreach (string str in loan_client_indiv_frm.otherIncomeSourcesList)
                        temp += str + "~";
                    temp.Remove(temp.Length - 1);
                }
                cmd.Parameters.AddWithValue("@clientOtherIncomeSources", temp);                

                temp = "";
                if (edit_loan_client_business_frm.existingLiabilityList.Count > 0)
                {
                    foreach (string str in edit_loan_client_business_frm.existingLiabilityList)
                        temp += str + "~";
                    temp.Remove(temp.Length - 1);
                }
                cmd.Parameters.AddWithValue("@clientExistingLiabilities", temp);

                cmdList.Add(cmd);

                dbase dbs = new dbase();
                // general_trans_commands gets the command array and reports success as a bool;
                // false shows the failure message and leaves the form as it is.
                if (dbs.general_trans_commands(cmdList.ToArray()))
                {
                    dbase.msg("Client successfully added to database.", "Success", 1);
                    surname_tbx.Text = "";
                    business_addr_tbx.Text = "";
                    onames_tbx.Text = "";
                    years_at_resident_tbx.Text = "";
                    pob_tbx.Text = "";
                    spouse_name_tbx.Text = "";
                    spouse_tel_tbx.Text = "";
                    spouse_cur_addr_tbx.Text = "";
                    nation_tbx.Text = "";
                    personal_id_no_tbx.Text = "";
                    folder_addr_tbx.Text = "";
                    telephone_tbx.Text = "";
                    pow_tbx.Text = "";
                    email_tbx.Text = "";
                    resident_addr_tbx.Text = "";

                    // Also resets loan_client_business_frm.directorsList, which this form does not
                    // otherwise read.
                    loan_client_business_frm.directorsList = new ArrayList();

                    bankers_grid.Rows.Clear();
                    existing_liability_grid.Rows.Clear();
                    edit_loan_client_business_frm.existingLiabilityList = new ArrayList();
                    employers_grid.Rows.Clear();
                    loan_client_indiv_frm.employersList = new ArrayList();
                    spouse_employers_grid.Rows.Clear();
                    loan_client_indiv_frm.spouseEmployersList = new ArrayList();
                    other_sources_grid.Rows.Clear();
                    loan_client_indiv_frm.otherIncomeSourcesList = new ArrayList();

                    // Tables are reloaded after a save so the next client picked shows the saved
                    // data. IndividualClients goes last: reloading it shows the first client, which
                    // reads the other tables.
                    string cmdstr = "select * from client_bankers";
                    dbs.moveData(cmdstr, "ClientBankers", dset);

                    cmdstr = "select * from client_existing_liabilities";
                    dbs.moveData(cmdstr, "ClientExistingLiabilities", dset);

                    cmdstr = "select * from clients_bankers";
                    dbs.moveData(cmdstr, "BankInfo", dset);

                    cmdstr = "select * from client_bankers";
                    dbs.moveData(cmdstr, "ClientBankers", dset);

                    cmdstr = "select * from employers";
                    dbs.moveData(cmdstr, "Employers", dset);

                    cmdstr = "select * from employers";
                    dbs.moveData(cmdstr, "Employers", dset);

                    cmdstr = "select * from client_other_income_sources";
                    dbs.moveData(cmdstr, "OtherIncomeSources", dset);

                    cmdstr = "select * from loan_only_clients where client_state='active'";
                    dbs.moveData(cmdstr, "IndividualClients", dset);
                }
                else
                {
                    dbase.msg("System could not save client. Ensure all input values are valid.", "Failure", 0);
                }
            }
            catch (Exception ex)
            {
                // Unexpected exceptions, for instance from the validators or the reload queries,
                // are shown with their stack trace.
                dbase.msg(ex.Message + Environment.NewLine + ex.StackTrace, "", 0);
            }
        }        

        private void button5_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the liability dialog in "edit" mode, then redraws existing_liability_grid from
        /// edit_loan_client_business_frm.existingLiabilityList once it closes.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            add_existing_liability_frm frm = new add_existing_liability_frm("edit");
            frm.ShowDialog();
            existing_liability_grid.Rows.Clear();
            string[] valArr;
            int rowCounter = 0;
            // A record with fewer than three '#'-separated fields makes valArr[2] throw.
            foreach (string str in edit_loan_client_business_frm.existingLiabilityList)
            {
                valArr = str.Split('#');
                existing_liability_grid.Rows.Add();
                existing_liability_grid.Rows[rowCounter].Cells[0].Value = valArr[0];
                existing_liability_grid.Rows[rowCounter].Cells[1].Value = valArr[2];
                rowCounter++;
            }
        }

        private void button5_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fires both when the user picks an id and when Load binds the DataSource, so the first
        /// client is shown as soon as the form opens.
        /// </summary>
        private void search_client_id_comb_SelectedIndexChanged(object sender, EventArgs e)
        {            
            displayClient(search_client_id_comb.Text);
        }

        /// <summary>
        /// Even empty, this handler matters: while a DataError handler is attached, the grid does
        /// not show its default error dialog, so bad cell values in bankers_grid pass silently.
        /// </summary>
        private void bankers_grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Wired to button5. Does the same as button3_Click_1: opens the income dialog and redraws
        /// other_sources_grid from otherIncomeSourcesList.
        /// </summary>
        private void button5_Click_2(object sender, EventArgs e)
        {
            other_income_source_frm frm = new other_income_source_frm();
            frm.ShowDialog();

            int rowCounter = 0;
            other_sources_grid.Rows.Clear();
            string[] valArr;
            foreach (string str in loan_client_indiv_frm.otherIncomeSourcesList)
            {
                other_sources_grid.Rows.Add();
                valArr = str.Split('#');
                other_sources_grid.Rows[rowCounter].Cells[0].Value = valArr[0];
                rowCounter++;
            }
        }

        /// <summary>
        /// Before the grid drops a row, the record at the same index is removed from the list,
        /// keeping list and grid aligned. An index outside the list throws
        /// ArgumentOutOfRangeException, which is swallowed, so the row is still deleted.
        /// </summary>
        private void existing_liability_grid_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                edit_loan_client_business_frm.existingLiabilityList.RemoveAt(e.Row.Index);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same index-aligned removal, for other income records.
        /// </summary>
        private void other_sources_grid_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                loan_client_indiv_frm.otherIncomeSourcesList.RemoveAt(e.Row.Index);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Bankers have no list of their own; button4_Click reads names from the grid itself, so
        /// deleting the row is enough.
        /// </summary>
        private void bankers_grid_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same index-aligned removal, for spouse employer records.
        /// </summary>
        private void spouse_employers_grid_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                loan_client_indiv_frm.spouseEmployersList.RemoveAt(e.Row.Index);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same index-aligned removal, for client employer records.
        /// </summary>
        private void employers_grid_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                loan_client_indiv_frm.employersList.RemoveAt(e.Row.Index);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Releases the designer container when disposing is true, then lets the base Form dispose
        /// its controls.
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
            this.pow_tbx = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.religion_comb = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.personal_id_no_tbx = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.personal_id_type_comb = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.business_addr_tbx = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.years_at_resident_tbx = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.resident_is_comb = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.resident_addr_tbx = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.email_tbx = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.telephone_tbx = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.nation_tbx = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pob_tbx = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dob_dt = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.marital_comb = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.sex_comb = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.onames_tbx = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.surname_tbx = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dependent_children_tbx = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.utility_bill_comb = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.current_employment_comb = new System.Windows.Forms.ComboBox();
            this.employers_grid = new System.Windows.Forms.DataGridView();
            this.employer_name_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label21 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.spouse_employers_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label23 = new System.Windows.Forms.Label();
            this.spouse_name_tbx = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.spouse_tel_tbx = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.spouse_cur_addr_tbx = new System.Windows.Forms.TextBox();
            this.folder_addr_tbx = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.legal_investig_subject_no_chx = new System.Windows.Forms.RadioButton();
            this.legal_investig_subject_yes_chx = new System.Windows.Forms.RadioButton();
            this.borrowing_default_no_chx = new System.Windows.Forms.RadioButton();
            this.borrowing_default_yes_chx = new System.Windows.Forms.RadioButton();
            this.bankers_grid = new System.Windows.Forms.DataGridView();
            this.institution_name_col = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.institution_type_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label45 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.other_sources_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button6 = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.existing_liability_grid = new System.Windows.Forms.DataGridView();
            this.liability_institution_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.liability_id_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label27 = new System.Windows.Forms.Label();
            this.search_client_id_comb = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.employers_grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spouse_employers_grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankers_grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.other_sources_grid)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.existing_liability_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // pow_tbx
            // 
            this.pow_tbx.Location = new System.Drawing.Point(257, 311);
            this.pow_tbx.Name = "pow_tbx";
            this.pow_tbx.Size = new System.Drawing.Size(232, 24);
            this.pow_tbx.TabIndex = 75;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(257, 293);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(126, 18);
            this.label18.TabIndex = 68;
            this.label18.Text = "Place of Worship:";
            // 
            // religion_comb
            // 
            this.religion_comb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.religion_comb.FormattingEnabled = true;
            this.religion_comb.Items.AddRange(new object[] {
            "Christianity",
            "Islam",
            "Other"});
            this.religion_comb.Location = new System.Drawing.Point(55, 312);
            this.religion_comb.Name = "religion_comb";
            this.religion_comb.Size = new System.Drawing.Size(197, 25);
            this.religion_comb.TabIndex = 73;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(52, 296);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 18);
            this.label17.TabIndex = 66;
            this.label17.Text = "Religion:";
            // 
            // personal_id_no_tbx
            // 
            this.personal_id_no_tbx.Location = new System.Drawing.Point(258, 262);
            this.personal_id_no_tbx.Name = "personal_id_no_tbx";
            this.personal_id_no_tbx.Size = new System.Drawing.Size(232, 24);
            this.personal_id_no_tbx.TabIndex = 69;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(259, 243);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(101, 18);
            this.label16.TabIndex = 64;
            this.label16.Text = "Personal ID #:";
            // 
            // personal_id_type_comb
            // 
            this.personal_id_type_comb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.personal_id_type_comb.FormattingEnabled = true;
            this.personal_id_type_comb.Items.AddRange(new object[] {
            "Passport",
            "National ID",
            "Driver\'s License",
            "Voter\'s ID"});
            this.personal_id_type_comb.Location = new System.Drawing.Point(52, 262);
            this.personal_id_type_comb.Name = "personal_id_type_comb";
            this.personal_id_type_comb.Size = new System.Drawing.Size(198, 25);
            this.personal_id_type_comb.TabIndex = 67;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(48, 246);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(125, 18);
            this.label15.TabIndex = 62;
            this.label15.Text = "Personal ID Type:";
            // 
            // business_addr_tbx
            // 
            this.business_addr_tbx.Location = new System.Drawing.Point(503, 163);
            this.business_addr_tbx.Name = "business_addr_tbx";
            this.business_addr_tbx.Size = new System.Drawing.Size(197, 24);
            this.business_addr_tbx.TabIndex = 57;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(500, 142);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(131, 18);
            this.label14.TabIndex = 60;
            this.label14.Text = "Business Address:";
            // 
            // years_at_resident_tbx
            // 
            this.years_at_resident_tbx.Location = new System.Drawing.Point(52, 213);
            this.years_at_resident_tbx.Name = "years_at_resident_tbx";
            this.years_at_resident_tbx.Size = new System.Drawing.Size(200, 24);
            this.years_at_resident_tbx.TabIndex = 59;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(52, 196);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(140, 18);
            this.label13.TabIndex = 58;
            this.label13.Text = "Years at Residence:";
            // 
            // resident_is_comb
            // 
            this.resident_is_comb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.resident_is_comb.FormattingEnabled = true;
            this.resident_is_comb.Items.AddRange(new object[] {
            "Rented",
            "Mortgaged",
            "Self-Financed",
            "Family Owned"});
            this.resident_is_comb.Location = new System.Drawing.Point(729, 162);
            this.resident_is_comb.Name = "resident_is_comb";
            this.resident_is_comb.Size = new System.Drawing.Size(198, 25);
            this.resident_is_comb.TabIndex = 57;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(725, 141);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(97, 18);
            this.label12.TabIndex = 56;
            this.label12.Text = "Residence is ";
            // 
            // resident_addr_tbx
            // 
            this.resident_addr_tbx.Location = new System.Drawing.Point(258, 164);
            this.resident_addr_tbx.Name = "resident_addr_tbx";
            this.resident_addr_tbx.Size = new System.Drawing.Size(232, 24);
            this.resident_addr_tbx.TabIndex = 55;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(254, 143);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(142, 18);
            this.label11.TabIndex = 54;
            this.label11.Text = "Residential Address:";
            // 
            // email_tbx
            // 
            this.email_tbx.Location = new System.Drawing.Point(52, 164);
            this.email_tbx.Name = "email_tbx";
            this.email_tbx.Size = new System.Drawing.Size(202, 24);
            this.email_tbx.TabIndex = 53;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(49, 146);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 18);
            this.label10.TabIndex = 52;
            this.label10.Text = "Email:";
            // 
            // telephone_tbx
            // 
            this.telephone_tbx.Location = new System.Drawing.Point(729, 113);
            this.telephone_tbx.Name = "telephone_tbx";
            this.telephone_tbx.Size = new System.Drawing.Size(198, 24);
            this.telephone_tbx.TabIndex = 51;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(725, 92);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(85, 18);
            this.label9.TabIndex = 50;
            this.label9.Text = "Telephone :";
            // 
            // nation_tbx
            // 
            this.nation_tbx.Location = new System.Drawing.Point(502, 114);
            this.nation_tbx.Name = "nation_tbx";
            this.nation_tbx.Size = new System.Drawing.Size(198, 24);
            this.nation_tbx.TabIndex = 49;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(500, 93);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 18);
            this.label8.TabIndex = 48;
            this.label8.Text = "Nationality:";
            // 
            // pob_tbx
            // 
            this.pob_tbx.Location = new System.Drawing.Point(259, 115);
            this.pob_tbx.Name = "pob_tbx";
            this.pob_tbx.Size = new System.Drawing.Size(231, 24);
            this.pob_tbx.TabIndex = 47;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(259, 93);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 18);
            this.label7.TabIndex = 46;
            this.label7.Text = "Place of Birth:";
            // 
            // dob_dt
            // 
            this.dob_dt.Location = new System.Drawing.Point(52, 115);
            this.dob_dt.Name = "dob_dt";
            this.dob_dt.Size = new System.Drawing.Size(202, 24);
            this.dob_dt.TabIndex = 45;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(52, 96);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(98, 18);
            this.label6.TabIndex = 44;
            this.label6.Text = "Date of Birth: ";
            // 
            // marital_comb
            // 
            this.marital_comb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.marital_comb.FormattingEnabled = true;
            this.marital_comb.Items.AddRange(new object[] {
            "Divorced",
            "Married",
            "Separated",
            "Single",
            "Widowed"});
            this.marital_comb.Location = new System.Drawing.Point(729, 63);
            this.marital_comb.Name = "marital_comb";
            this.marital_comb.Size = new System.Drawing.Size(192, 25);
            this.marital_comb.TabIndex = 43;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(725, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 18);
            this.label5.TabIndex = 42;
            this.label5.Text = "Marital Status : ";
            // 
            // sex_comb
            // 
            this.sex_comb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sex_comb.FormattingEnabled = true;
            this.sex_comb.Items.AddRange(new object[] {
            "Female",
            "Male"});
            this.sex_comb.Location = new System.Drawing.Point(500, 64);
            this.sex_comb.Name = "sex_comb";
            this.sex_comb.Size = new System.Drawing.Size(200, 25);
            this.sex_comb.TabIndex = 41;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(500, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 18);
            this.label4.TabIndex = 40;
            this.label4.Text = "Sex :";
            // 
            // onames_tbx
            // 
            this.onames_tbx.Location = new System.Drawing.Point(258, 66);
            this.onames_tbx.Name = "onames_tbx";
            this.onames_tbx.Size = new System.Drawing.Size(232, 24);
            this.onames_tbx.TabIndex = 39;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(254, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(119, 18);
            this.label3.TabIndex = 38;
            this.label3.Text = "Other Name(s) : ";
            // 
            // surname_tbx
            // 
            this.surname_tbx.Location = new System.Drawing.Point(52, 66);
            this.surname_tbx.Name = "surname_tbx";
            this.surname_tbx.Size = new System.Drawing.Size(202, 24);
            this.surname_tbx.TabIndex = 37;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(52, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 18);
            this.label2.TabIndex = 36;
            this.label2.Text = "Surname : ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(725, 239);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 18);
            this.label1.TabIndex = 70;
            this.label1.Text = "Dependent Children:";
            // 
            // dependent_children_tbx
            // 
            this.dependent_children_tbx.Location = new System.Drawing.Point(729, 261);
            this.dependent_children_tbx.Name = "dependent_children_tbx";
            this.dependent_children_tbx.Size = new System.Drawing.Size(192, 24);
            this.dependent_children_tbx.TabIndex = 71;
            this.dependent_children_tbx.Text = "0";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(505, 240);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(70, 18);
            this.label19.TabIndex = 72;
            this.label19.Text = "Utility Bill:";
            // 
            // utility_bill_comb
            // 
            this.utility_bill_comb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.utility_bill_comb.FormattingEnabled = true;
            this.utility_bill_comb.Items.AddRange(new object[] {
            "PDS",
            "Water",
            "Tenancy Agreement"});
            this.utility_bill_comb.Location = new System.Drawing.Point(503, 261);
            this.utility_bill_comb.Name = "utility_bill_comb";
            this.utility_bill_comb.Size = new System.Drawing.Size(198, 25);
            this.utility_bill_comb.TabIndex = 71;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(497, 289);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(152, 18);
            this.label20.TabIndex = 74;
            this.label20.Text = "Current Employment: ";
            // 
            // current_employment_comb
            // 
            this.current_employment_comb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.current_employment_comb.FormattingEnabled = true;
            this.current_employment_comb.Items.AddRange(new object[] {
            "Full Employment",
            "Part Time Employment",
            "Self-Employed",
            "Supported By Family",
            "Unemployed"});
            this.current_employment_comb.Location = new System.Drawing.Point(500, 311);
            this.current_employment_comb.Name = "current_employment_comb";
            this.current_employment_comb.Size = new System.Drawing.Size(228, 25);
            this.current_employment_comb.TabIndex = 77;
            // 
            // employers_grid
            // 
            this.employers_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.employers_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.employer_name_col});
            this.employers_grid.Location = new System.Drawing.Point(52, 459);
            this.employers_grid.Name = "employers_grid";
            this.employers_grid.RowTemplate.Height = 24;
            this.employers_grid.Size = new System.Drawing.Size(511, 81);
            this.employers_grid.TabIndex = 85;
            this.employers_grid.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.employers_grid_UserDeletingRow);
            // 
            // employer_name_col
            // 
            this.employer_name_col.FillWeight = 350F;
            this.employer_name_col.HeaderText = "Employer Name";
            this.employer_name_col.Name = "employer_name_col";
            this.employer_name_col.Width = 350;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(52, 399);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(93, 18);
            this.label21.TabIndex = 77;
            this.label21.Text = "Employer(s):";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(532, 451);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(28, 20);
            this.button1.TabIndex = 87;
            this.button1.Text = "+";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(939, 451);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(28, 20);
            this.button2.TabIndex = 91;
            this.button2.Text = "+";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(576, 442);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(148, 18);
            this.label22.TabIndex = 80;
            this.label22.Text = "Spouse Employer(s):";
            // 
            // spouse_employers_grid
            // 
            this.spouse_employers_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.spouse_employers_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2});
            this.spouse_employers_grid.Location = new System.Drawing.Point(576, 459);
            this.spouse_employers_grid.Name = "spouse_employers_grid";
            this.spouse_employers_grid.RowTemplate.Height = 24;
            this.spouse_employers_grid.Size = new System.Drawing.Size(391, 81);
            this.spouse_employers_grid.TabIndex = 89;
            this.spouse_employers_grid.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.spouse_employers_grid_UserDeletingRow);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.FillWeight = 350F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Employer Name";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 350;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(256, 193);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(142, 18);
            this.label23.TabIndex = 82;
            this.label23.Text = "Name of Spouse(s):";
            // 
            // spouse_name_tbx
            // 
            this.spouse_name_tbx.Location = new System.Drawing.Point(257, 213);
            this.spouse_name_tbx.Name = "spouse_name_tbx";
            this.spouse_name_tbx.Size = new System.Drawing.Size(232, 24);
            this.spouse_name_tbx.TabIndex = 61;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(499, 191);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(166, 18);
            this.label24.TabIndex = 84;
            this.label24.Text = "Contact # of Spouse(s):";
            // 
            // spouse_tel_tbx
            // 
            this.spouse_tel_tbx.Location = new System.Drawing.Point(502, 212);
            this.spouse_tel_tbx.Name = "spouse_tel_tbx";
            this.spouse_tel_tbx.Size = new System.Drawing.Size(198, 24);
            this.spouse_tel_tbx.TabIndex = 63;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(728, 190);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(209, 18);
            this.label25.TabIndex = 86;
            this.label25.Text = "Current Address of Spouse(s):";
            // 
            // spouse_cur_addr_tbx
            // 
            this.spouse_cur_addr_tbx.Location = new System.Drawing.Point(730, 212);
            this.spouse_cur_addr_tbx.Name = "spouse_cur_addr_tbx";
            this.spouse_cur_addr_tbx.Size = new System.Drawing.Size(197, 24);
            this.spouse_cur_addr_tbx.TabIndex = 65;
            // 
            // folder_addr_tbx
            // 
            this.folder_addr_tbx.Location = new System.Drawing.Point(732, 310);
            this.folder_addr_tbx.Name = "folder_addr_tbx";
            this.folder_addr_tbx.Size = new System.Drawing.Size(194, 24);
            this.folder_addr_tbx.TabIndex = 79;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(732, 288);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(179, 18);
            this.label29.TabIndex = 129;
            this.label29.Text = "Physical Folder Address : ";
            // 
            // legal_investig_subject_no_chx
            // 
            this.legal_investig_subject_no_chx.AutoSize = true;
            this.legal_investig_subject_no_chx.Location = new System.Drawing.Point(449, 21);
            this.legal_investig_subject_no_chx.Name = "legal_investig_subject_no_chx";
            this.legal_investig_subject_no_chx.Size = new System.Drawing.Size(49, 22);
            this.legal_investig_subject_no_chx.TabIndex = 103;
            this.legal_investig_subject_no_chx.TabStop = true;
            this.legal_investig_subject_no_chx.Text = "No";
            this.legal_investig_subject_no_chx.UseVisualStyleBackColor = true;
            // 
            // legal_investig_subject_yes_chx
            // 
            this.legal_investig_subject_yes_chx.AutoSize = true;
            this.legal_investig_subject_yes_chx.Location = new System.Drawing.Point(391, 22);
            this.legal_investig_subject_yes_chx.Name = "legal_investig_subject_yes_chx";
            this.legal_investig_subject_yes_chx.Size = new System.Drawing.Size(54, 22);
            this.legal_investig_subject_yes_chx.TabIndex = 101;
            this.legal_investig_subject_yes_chx.TabStop = true;
            this.legal_investig_subject_yes_chx.Text = "Yes";
            this.legal_investig_subject_yes_chx.UseVisualStyleBackColor = true;
            // 
            // borrowing_default_no_chx
            // 
            this.borrowing_default_no_chx.AutoSize = true;
            this.borrowing_default_no_chx.Location = new System.Drawing.Point(385, 22);
            this.borrowing_default_no_chx.Name = "borrowing_default_no_chx";
            this.borrowing_default_no_chx.Size = new System.Drawing.Size(49, 22);
            this.borrowing_default_no_chx.TabIndex = 109;
            this.borrowing_default_no_chx.TabStop = true;
            this.borrowing_default_no_chx.Text = "No";
            this.borrowing_default_no_chx.UseVisualStyleBackColor = true;
            // 
            // borrowing_default_yes_chx
            // 
            this.borrowing_default_yes_chx.AutoSize = true;
            this.borrowing_default_yes_chx.Location = new System.Drawing.Point(332, 22);
            this.borrowing_default_yes_chx.Name = "borrowing_default_yes_chx";
            this.borrowing_default_yes_chx.Size = new System.Drawing.Size(54, 22);
            this.borrowing_default_yes_chx.TabIndex = 107;
            this.borrowing_default_yes_chx.TabStop = true;
            this.borrowing_default_yes_chx.Text = "Yes";
            this.borrowing_default_yes_chx.UseVisualStyleBackColor = true;
            // 
            // bankers_grid
            // 
            this.bankers_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.bankers_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.institution_name_col,
            this.institution_type_col});
            this.bankers_grid.Location = new System.Drawing.Point(48, 569);
            this.bankers_grid.Name = "bankers_grid";
            this.bankers_grid.RowTemplate.Height = 24;
            this.bankers_grid.Size = new System.Drawing.Size(516, 80);
            this.bankers_grid.TabIndex = 93;
            this.bankers_grid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.bankers_grid_CellEndEdit);
            this.bankers_grid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.bankers_grid_DataError);
            this.bankers_grid.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.bankers_grid_UserDeletingRow);
            // 
            // institution_name_col
            // 
            this.institution_name_col.FillWeight = 300F;
            this.institution_name_col.HeaderText = "Institution Name";
            this.institution_name_col.Name = "institution_name_col";
            this.institution_name_col.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.institution_name_col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.institution_name_col.Width = 300;
            // 
            // institution_type_col
            // 
            this.institution_type_col.FillWeight = 200F;
            this.institution_type_col.HeaderText = "Institution Type";
            this.institution_type_col.Name = "institution_type_col";
            this.institution_type_col.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.institution_type_col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.institution_type_col.Width = 200;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(48, 545);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(150, 18);
            this.label45.TabIndex = 135;
            this.label45.Text = "Banker\'s Reference : ";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(436, 723);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(156, 30);
            this.button4.TabIndex = 140;
            this.button4.Text = "Edit Client";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(620, 723);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(156, 30);
            this.button7.TabIndex = 141;
            this.button7.Text = "Cancel";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(939, 521);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(28, 20);
            this.button3.TabIndex = 97;
            this.button3.Text = "+";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(578, 547);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(179, 18);
            this.label26.TabIndex = 143;
            this.label26.Text = "Other Sources of Income:";
            // 
            // other_sources_grid
            // 
            this.other_sources_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.other_sources_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4});
            this.other_sources_grid.Location = new System.Drawing.Point(578, 569);
            this.other_sources_grid.Name = "other_sources_grid";
            this.other_sources_grid.RowTemplate.Height = 24;
            this.other_sources_grid.Size = new System.Drawing.Size(389, 81);
            this.other_sources_grid.TabIndex = 95;
            this.other_sources_grid.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.other_sources_grid_UserDeletingRow);
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.FillWeight = 350F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Source Name";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 350;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.borrowing_default_no_chx);
            this.groupBox1.Controls.Add(this.borrowing_default_yes_chx);
            this.groupBox1.Location = new System.Drawing.Point(575, 654);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(435, 53);
            this.groupBox1.TabIndex = 105;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Are you or have you been in default with any borrowing with the bank?";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.legal_investig_subject_yes_chx);
            this.groupBox2.Controls.Add(this.legal_investig_subject_no_chx);
            this.groupBox2.Location = new System.Drawing.Point(45, 654);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(517, 53);
            this.groupBox2.TabIndex = 99;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Are you or have you been the subject of legal action in respect of unpaid borrowin" +
    "gs?";
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(490, 359);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(32, 23);
            this.button6.TabIndex = 85;
            this.button6.Text = "+";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(54, 337);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(118, 18);
            this.label28.TabIndex = 147;
            this.label28.Text = "Existing Liability :";
            // 
            // existing_liability_grid
            // 
            this.existing_liability_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.existing_liability_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.liability_institution_col,
            this.liability_id_col});
            this.existing_liability_grid.Location = new System.Drawing.Point(54, 359);
            this.existing_liability_grid.Name = "existing_liability_grid";
            this.existing_liability_grid.RowTemplate.Height = 24;
            this.existing_liability_grid.Size = new System.Drawing.Size(468, 77);
            this.existing_liability_grid.TabIndex = 83;
            this.existing_liability_grid.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.existing_liability_grid_UserDeletingRow);
            // 
            // liability_institution_col
            // 
            this.liability_institution_col.FillWeight = 250F;
            this.liability_institution_col.HeaderText = "Institution Name";
            this.liability_institution_col.Name = "liability_institution_col";
            this.liability_institution_col.ReadOnly = true;
            this.liability_institution_col.Width = 250;
            // 
            // liability_id_col
            // 
            this.liability_id_col.HeaderText = "Debt Balance";
            this.liability_id_col.Name = "liability_id_col";
            this.liability_id_col.ReadOnly = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(52, 9);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(120, 18);
            this.label27.TabIndex = 148;
            this.label27.Text = "Select Client ID : ";
            // 
            // search_client_id_comb
            // 
            this.search_client_id_comb.FormattingEnabled = true;
            this.search_client_id_comb.Location = new System.Drawing.Point(179, 5);
            this.search_client_id_comb.Name = "search_client_id_comb";
            this.search_client_id_comb.Size = new System.Drawing.Size(270, 25);
            this.search_client_id_comb.TabIndex = 149;
            this.search_client_id_comb.SelectedIndexChanged += new System.EventHandler(this.search_client_id_comb_SelectedIndexChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(53, 29);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(698, 18);
            this.label30.TabIndex = 150;
            this.label30.Text = "------------------------------------------------------------------------------------" +
    "------------------------------------";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(54, 439);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(93, 18);
            this.label31.TabIndex = 151;
            this.label31.Text = "Employer(s):";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(939, 569);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(28, 20);
            this.button5.TabIndex = 152;
            this.button5.Text = "+";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click_2);
            // 
            // edit_loan_client_indiv_frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1018, 765);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.search_client_id_comb);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.existing_liability_grid);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.other_sources_grid);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.bankers_grid);
            this.Controls.Add(this.label45);
            this.Controls.Add(this.folder_addr_tbx);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.spouse_cur_addr_tbx);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.spouse_tel_tbx);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.spouse_name_tbx);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.spouse_employers_grid);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.employers_grid);
            this.Controls.Add(this.current_employment_comb);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.utility_bill_comb);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.dependent_children_tbx);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pow_tbx);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.religion_comb);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.personal_id_no_tbx);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.personal_id_type_comb);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.business_addr_tbx);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.years_at_resident_tbx);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.resident_is_comb);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.resident_addr_tbx);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.email_tbx);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.telephone_tbx);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.nation_tbx);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.pob_tbx);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.dob_dt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.marital_comb);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.sex_comb);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.onames_tbx);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.surname_tbx);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "edit_loan_client_indiv_frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Loan Client - Individual";
            this.Load += new System.EventHandler(this.loan_client_indiv_frm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.employers_grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spouse_employers_grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankers_grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.other_sources_grid)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.existing_liability_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
