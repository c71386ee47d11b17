/*
 * Searches one of several database tables, chosen by display name, and shows the matching rows in
 * the grid. Picking a table refills the field box with that table's searchable labels. Pressing
 * Search turns the chosen label into a column through dbase.get_field_name and builds a select
 * with a LIKE '%text%' filter. It passes that query and a matching header list to show_table2,
 * then updates the row-count label. Tables whose display name contains "Deleted" are refused
 * unless dbase.usertype is "Supervisor", and the export button writes the grid to result.xls and
 * opens it with Excel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GarvaTix
{
    public partial class search_form : Form
    {
        public search_form()
        {
            // Builds the controls and hooks up the handlers below; the table names and their
            // alphabetical Sorted order are set there, so the table box starts with no selection
            // and the field box starts empty.
            InitializeComponent();
        }

        /// <summary>
        /// Wired to changes in the field box but does nothing: the chosen field is only read when
        /// Search is pressed, so changing it alone never reruns a search.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Counts data rows only, skipping the placeholder row the grid shows for adding a new
        /// entry. With 5 result rows plus that placeholder, Rows.Count is 6 and this returns 5;
        /// with no placeholder the two counts are equal.
        /// </summary>
        public int getTotalRow(DataGridView dgv) {
          return  dgv.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow);
        }

        /// <summary>
        /// Runs once when the form loads, before the user can pick a table: builds a
        /// rightsImplementor from the current dbase.usertype and hands the table box and the
        /// "Supervisor" role name to enforceSearchRights.
        /// </summary>
        private void search_form_Load(object sender, EventArgs e)
        {
            //enforce rights
            RightsImplementor.rightsImplementor objSearchPerm = new RightsImplementor.rightsImplementor(dbase.usertype, "sql", true);
            objSearchPerm.enforceSearchRights(search_table, "Supervisor");
        }

        /// <summary>
        /// Refills the field box whenever the table changes. The labels added here are what
        /// button1_Click later passes to dbase.get_field_name, so a label only works in a search if
        /// that call maps it to a column of the queried table. The ifs compare exact display names
        /// and are not chained with else, but because the names all differ, at most one branch adds
        /// items.
        /// </summary>
        private void search_table_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing first stops labels from the previously chosen table piling up with the
                // new ones; a table that no branch matches leaves the box empty.
                search_fields.Items.Clear();

                //Agent Details
                if (search_table.Text == "Agent Details")
                {
                    // Because the field box is Sorted, items appear alphabetically whatever the
                    // order given here: Agent Code, Other Name(s), Surname, with Agent Code
                    // selected at the end of this method.
                    search_fields.Items.AddRange(new object[] {
                "Agent Code",
                "Surname",
                "Other Name(s)"});
                }

                //Client Details
                if (search_table.Text == "Client Details")
                {
                    search_fields.Items.AddRange(new object[] {
                "Customer ID",
                "Surname",
                "Other Name(s)",
                "Agent Name"});
                }



                //Client Debits
                if (search_table.Text == "Client Debits")
                {
                    // Date labels such as Debit Date are matched with LIKE against the raw column,
                    // so which rows match depends on the server's implicit date-to-text
                    // conversion, not on the day/month/year text shown in the grid.
                    search_fields.Items.AddRange(new object[] {
                "Customer ID",
                "Debit Date",
                "Remark"});
                }

                //Daily Susu
                if (search_table.Text == "Daily Susu")
                {
                    search_fields.Items.AddRange(new object[] {
                "Customer ID",
                "Susu Date",
                "Receipt No"});
                }

                //Partial Withdrawals
                if (search_table.Text == "Partial Withdrawals")
                {
                    search_fields.Items.AddRange(new object[] {
                "Customer ID",
                "Withdrawal Date"});
                }

                //Loan Only Business Clients
                if (search_table.Text == "Loan Only Business Clients")
                {
                    search_fields.Items.AddRange(new object[] {
                "Client ID",
                "Business Name"});
                }

                //Loan Only Individual Clients
                if (search_table.Text == "Loan Only Individual Clients")
                {
                    search_fields.Items.AddRange(new object[] {
                "Client ID",
                "Surname",
                "Other Name(s)"});
                }

                //Loans
                if (search_table.Text == "Loans")
                {
                    search_fields.Items.AddRange(new object[] {
                "Loan ID",
                "Customer ID",
                "Issue Date"});
                }

                //Loan Repayment
                if (search_table.Text == "Loan Repayment")
                {
                    search_fields.Items.AddRange(new object[] {
                "Loan ID",
                "Payment Date"});
                }

                //Special Credits
                if (search_table.Text == "Special Credits")
                {
                    search_fields.Items.AddRange(new object[] {
                "Customer ID",
                "Credit Date",
                "Remark"});
                }



                //Customers Plan
                if (search_table.Text == "Investment Plan")
                {
                    search_fields.Items.AddRange(new object[] {
                "Customer ID",
                "Plan Name"});
                }



          
                //Deleted Agents
                if (search_table.Text == "Deleted Agents")
                {
                    // Sorted order puts Delete Date first, so it, not a name, becomes the default
                    // search field for this table.
                    search_fields.Items.AddRange(new object[] {
                        "Delete Date",
                "Surname",
                "Other Name(s)"});
                }

                //Deleted Beneficiaries
                if (search_table.Text == "Deleted Beneficiaries")
                {
                    search_fields.Items.AddRange(new object[] {
                        "Customer ID",
                "Full Name"});
                }

                //Deleted Customers Plan
                if (search_table.Text == "Deleted Investment Plans")
                {
                    search_fields.Items.AddRange(new object[] {
                        "Customer ID",
                "Plan Name"});
                }

                //Deleted Customers
                if (search_table.Text == "Deleted Clients")
                {
                    search_fields.Items.AddRange(new object[] {
                        "Delete Date",
                "Surname",
                "Other Name(s)"});
                }

                //Deleted Loans
                if (search_table.Text == "Deleted Loans")
                {
                    // Deleted Loans and Deleted Loan PayPlans offer the same two labels, and
                    // Customer ID sorts first and is selected by default.
                    search_fields.Items.AddRange(new object[] {
                        "Customer ID",
                        "Loan ID"});
                }

                //Deleted Loan PayPlans
                if (search_table.Text == "Deleted Loan PayPlans")
                {
                    search_fields.Items.AddRange(new object[] {
                        "Customer ID",
                        "Loan ID"});
                }

                //Deleted Partial Withdrawal
                if (search_table.Text == "Deleted Partial Withdrawals")
                {
                    search_fields.Items.AddRange(new object[] {
                        "Customer ID",
                "Withdrawal Date"});
                }

                //Deleted Daily Susu
                if (search_table.Text == "Deleted Payments")
                {
                    search_fields.Items.AddRange(new object[] {
                        "Customer ID",
                "Payment Date"});
                }



                // Selects the first label in sorted order so a search can run straight away; the
                // count check avoids setting index 0 on an empty list, which would throw
                // ArgumentOutOfRangeException.
                if (search_fields.Items.Count > 0)
                    search_fields.SelectedIndex = 0;
            }
            catch (Exception ex) { dbase.msg(ex.Message, "", 0); }
            
        }

        /// <summary>
        /// Runs the search for the chosen table. Each branch sets a header list and a select whose
        /// WHERE clause compares the column from dbase.get_field_name(search_fields.Text) with LIKE
        /// '%text%', then calls show_table2 to fill the grid. With no table chosen, no branch runs:
        /// the grid keeps its old contents and only the row count is refreshed. An error from any
        /// step is shown through dbase.msg, and the row count is still updated afterwards from
        /// whatever the grid holds.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
           
            try
            {
                // Assigned only inside a matching branch and used right after, so it is never read
                // unset.
                string[] headers_array;
                // Stays empty when no branch matches, and in that case nothing executes it.
                string query = "";
                dbase db = new dbase();
                // Doubles each single quote so the typed text stays inside the quoted SQL literal:
                // ab'c becomes ab''c, which the server reads back as ab'c. An empty box gives LIKE
                // '%%', which matches every row whose chosen column is not null.
                string search_value = search_text.Text.Replace("'", "''");


                //Agent Details
                if (search_table.Text == "Agent Details")
                {
                    // Headers and selected columns line up by position, ten of each here; adding
                    // or moving a column means changing both lists in the same order.
                    headers_array = new string[] { 
                        "Agent Code",
                        "Surname", 
                        "Other Name(s)", 
                        "Sex",
                        "Birth Date",
                        "Start Date",
                        "Station",
                        "Telephone",
                        "Email", 
                        "Current Address"};

                    // The '%' on both sides makes this a contains match: searching Surname for ab
                    // finds every surname with ab anywhere in it.
                    query = "select agent_code,surname,onames,sex,dob,start_date,station" +
                        ",telephone,email,current_address from agents where " + dbase.get_field_name(search_fields.Text)
                        + " like '%" + search_value + "%'";
                    // The grid is filled from this query and labelled with this header array, both
                    // handed over in one call.
                    db.show_table2(headers_array, query, dataGridView1);
                }



                //Client Details
                if (search_table.Text == "Client Details")
                {
                    // Nineteen headers for the nineteen columns below; the Client State header
                    // sits over the customer_state column.
                    headers_array = new string[] { 
                        "Customer ID", 
                        "Serial No.",
                        "Surname", 
                        "Other Name(s)", 
                        "Sex",
                        "Birth Date",
                        "Marital Status",
                        "Telephone",
                        "Email", 
                        "Home Address",
                        "Agent Name",
                        "Planned Contribution",
                        "Payment Freq.",
                        "Business Address",
                        "Occupation",
                        "Region",
                        "Branch Name",
                        "Client State",
                        "Record Date"};

                    query = "select customer_id,serial_no,surname,onames,sex,dob,marital,telephone,email," +
                        "home_address,agent_name,planned_contribution,payment_freq,business_address,occupation," +
                        "region,branch_name,customer_state,record_date from customers where " + dbase.get_field_name(search_fields.Text)
                        + " like '%" + search_value + "%'";
                    db.show_table2(headers_array, query, dataGridView1);
                }

                
                //Client Debits
                if (search_table.Text == "Client Debits")
                {
                    headers_array = new string[] { 
                        "Customer ID", 
                        "Debit Date", 
                        "Amount (GH)", 
                        "Remark",
                        "Recorded By", 
                        "Record Date"};

                    // Style 103 of SQL Server CONVERT renders a date as day/month/year text, cut
                    // to 12 characters here, so these columns arrive as strings rather than date
                    // values and sort as text in the grid.
                    query = "select customer_id,convert(varchar(12),debit_date,103),amount,remark,recorded_by" +
                        ",convert(varchar(12),record_date,103) from customer_debits where " + dbase.get_field_name(search_fields.Text) + " like '%" + search_value + "%'";


                    db.show_table2(headers_array, query, dataGridView1);
                }

                 //Daily Susu
                if (search_table.Text == "Daily Susu")
                {
                    headers_array = new string[] { "Customer ID", 
                      "Susu Date", 
                        "Amount (GH)",  
                      "Recorded By", 
                        "Record Date"};

                    // Only the transaction date is converted; recorded_date comes back as a raw
                    // date value, so the two date columns display differently.
                    query = "select customer_id,convert(varchar(12), trans_date,103),amount_paid,recorded_by" +
                        ",recorded_date from daily_susu  where " + dbase.get_field_name(search_fields.Text) + " like '%" + search_value + "%'";


                    db.show_table2(headers_array, query, dataGridView1);
                }

                //Partial Withdrawals
                if (search_table.Text == "Partial Withdrawals")
                {
                    headers_array = new string[] { "Customer ID", 
                        "Withdrawal Date", 
                        "Amount (GH)", 
                        "Recorded By", 
                        "Record Date"};

                    // Neither date is converted here, so both show in the grid's default date
                    // format.
                    query = "select customer_id,withdrawal_date,amount,recorded_by" +
                        ",record_date from partial_withdrawals  where " + dbase.get_field_name(search_fields.Text) + " like '%" + search_value + "%'";


                    db.show_table2(headers_array, query, dataGridView1);
                }

                //Loan Only Business Clients
                if (search_table.Text == "Loan Only Business Clients")
                {
                    headers_array = new string[] { 
                      "Client ID", 
                        "Business Name", 
                        "Registration Date", 
                      "Telephones",
                      "Email",
                      "Business Address",
                        "Current Location", 
                        "CEO Name", 
                        "CEO Telephone",
                        "Contact Person",
                        "Contact Person Tel",
                      "Signed Documents Folder",
                      "Has Defaulted Borrowing",
                        "Is Subject Investigation", 
                        "State"};

                    // Fifteen columns to match the fifteen headers; only reg_date is converted to
                    // day/month/year text.
                    query = "select client_id,business_name,convert(varchar(12),reg_date,103),telephones" +
                        ",email,current_addr,current_loc,ceo,ceo_tel,contact_person,contact_person_tel" +
                        ", folder_addr,has_borrowing_default,legal_investig_subject" +
                        ",client_state from business_clients where " + dbase.get_field_name(search_fields.Text) + " like '%" + search_value + "%'";


                    db.show_table2(headers_array, query, dataGridView1);
                }

                 //Loan Only Individual Clients
                if (search_table.Text == "Loan Only Individual Clients")
                {
                    headers_array = new string[] { 
                        "Client ID", 
                        "Surname", 
                        "Other Name(s)", 
                        "Sex",
                        "Birth Date",
                        "Birth Place",
                        "Marital Status",
                        "Telephone",
                        "Email", 
                        "Nationality",
                        "Home Address",
                        "Residence Status",
                        "Years at Res.",
                        "Business Address",
                        "Personal ID Type",
                        "Personal ID #",
                        "Worship Place",
                        "Employment Status",
                        "Religion",
                        "Utility Type",
                        "Dependent Children",
                        "Spouse Name",
                        "Spouse Tel",
                        "Spouse Address",
                        "Signed Documents Folder",
                      "Has Defaulted Borrowing",
                        "Is Subject Investigation", 
                        "Client State"};

                    // Twenty-eight columns in the same order as the headers, for example
                    // residential_addr under Home Address and pow under Worship Place.
                    query = "select client_id,surname,onames,sex,dob,pob,marital,telephones" +
                        ",email,nationality,residential_addr,resident_is,years_at_residence" +
                        ",business_addr,personal_id_type,personal_id_no,pow,employment_status" +
                        ",religion,utility_type,dependent_children,spouses_name,spouses_tel,spouses_addr" +
                        ",folder_addr,has_borrowing_default,legal_investig_subject" +
                        ",client_state  from loan_only_clients where " + dbase.get_field_name(search_fields.Text) + " like '%" + search_value + "%'";


                    db.show_table2(headers_array, query, dataGridView1);
                }

                //Loans
                if (search_table.Text == "Loans")
                {
                    headers_array = new string[] { 
                        "Loan ID", 
                        "Customer ID", 
                        "Issue Date", 
                        "Repayment Start Date",
                        "Loan Amount (GH)",
                        "Interest Rate (%)",
                        "Per",
                        "Interest Method",
                        "Total Interest (GH)", 
                        "Current Balance (GH)"};

                    // Both loan dates become day/month/year text; per and interest_method are
                    // shown as stored, under the Per and Interest Method headers.
                    query = "select loan_id,customer_id,convert(varchar(12),issue_date,103),convert(varchar(12),repayment_start_date,103),loan_amount" +
                        ",interest_rate,per,interest_method,total_interest,current_balance from loans where " + dbase.get_field_name(search_fields.Text) + " like '%" + search_value + "%'";


                    db.show_table2(headers_array, query, dataGridView1);
                }

                //Loan Repayment
                if (search_table.Text == "Loan Repayment")
                {
                    headers_array = new string[] { 
                      "Loan ID", 
                        "Payment Date", 
                        "Amount Paid (GH)", 
                        "Recorded By", 
                        "Record Date"};

                    query = "select loan_id,convert(varchar(12),payment_date,103),amount_paid,recorded_by" +
                        ",record_date from loan_repayment where " + dbase.get_field_name(search_fields.Text) + " like '%" + search_value + "%'";


                    db.show_table2(headers_array, query, dataGridView1);
                }

                //Special Credits
                if (search_table.Text == "Special Credits")
                {
                    headers_array = new string[] { 
                                                    "Customer ID",
                        "Credit Date", 
                        "Amount (GH)", 
                        "Remark",
                        "Recorded By", 
                        "Record Date"};

                    query = "select customer_id,convert(varchar(12),credit_date,103),amount,remark,recorded_by" +
                        ",convert(varchar(12),record_date,103) from special_credits where " + dbase.get_field_name(search_fields.Text) + " like '%" + search_value + "%'";


                    db.show_table2(headers_array, query, dataGridView1);
                }



                //Customers Plan
                if (search_table.Text == "Investment Plan")
                {
                    headers_array = new string[] {  "Customer ID", 
                      "Plan Name",
                      "Plan Duration"};
                    // Searches customer_plan; the field labels offered for this table are Customer
                    // ID and Plan Name.
                    query = "select customer_id,plan_name,plan_duration from customer_plan where " + dbase.get_field_name(search_fields.Text) + " like '%" + search_value + "%'";
                    db.show_table2(headers_array, query, dataGridView1);
                }



               
                //Deleted Tables
                if (search_table.Text.Contains("Deleted"))
                {
                    
                    //Only supervisors can see deleted tables
                    if (dbase.usertype != "Supervisor")
                    {
                        // Checked on every search, not only at load, so a non-Supervisor is
                        // stopped here before any query is built. The gate matches by
                        // case-sensitive substring, so a table added to this group must keep
                        // "Deleted" in its display name to fall under it.
                        dbase.msg("This table is only accessible by Supervisors.", "Access Denied", 2);
                        // Returning here also skips the row-count update after the catch, so the
                        // grid and its count keep the previous search's results.
                        return;
                    }

                  
                    //Deleted Agents
                    if (search_table.Text == "Deleted Agents")
                    {
                        headers_array = new string[] { 
                        "Agent Code",
                        "Surname", 
                        "Other Name(s)", 
                        "Sex",
                        "Date of Birth",
                        "Start Date",
                        "Telephone",
                        "Email", 
                        "Current Address",
                        "Station",
                        "Delete Date"};

                        // Eleven columns matching the eleven headers; unlike Agent Details,
                        // station comes after current_address and delete_date is added at the end.
                        query = "select agent_code,surname,onames,sex,dob,start_date,telephone,email,current_address" +
                            ",station,delete_date from deleted_agents where " + dbase.get_field_name(search_fields.Text)
                            + " like '%" + search_value + "%'";
                        db.show_table2(headers_array, query, dataGridView1);
                    }

                    //Deleted Beneficiaries
                    if (search_table.Text == "Deleted Beneficiaries")
                    {
                        headers_array = new string[] { 
                      "Customer ID", 
                        "Full Name", 
                        "Relation"};

                        query = "select customer_id,fullname,relation" +
                   " from deleted_beneficiaries where " + dbase.get_field_name(search_fields.Text) + " like '%" + search_value + "%'";


                        db.show_table2(headers_array, query, dataGridView1);
                    }


                    //Deleted Customers Plan
                    if (search_table.Text == "Deleted Investment Plans")
                    {
                        headers_array = new string[] {  "Customer ID", 
                      "Plan Name",
                      "Plan Duration"};
                        // Same three columns as Investment Plan, read from deleted_customer_plan.
                        query = "select customer_id,plan_name,plan_duration from deleted_customer_plan where " + dbase.get_field_name(search_fields.Text) + " like '%" + search_value + "%'";
                        db.show_table2(headers_array, query, dataGridView1);
                    }



                    //Deleted Customers
                    if (search_table.Text == "Deleted Clients")
                    {
                        headers_array = new string[] { 
                        "Customer ID", 
                        "Serial No.",
                        "Surname", 
                        "Other Name(s)", 
                        "Sex",
                        "Birth Date",
                        "Marital Status",
                        "Telephone",
                        "Email", 
                        "Home Address",
                        "Agent Name",
                        "Planned Contribution",
                        "Payment Freq.",
                        "Business Address",
                        "Occupation",
                        "Region", 
                        "Branch Name",
                        "Delete Date",
                        "Deleted By"};

                        // Mirrors the Client Details query but ends with delete_date and
                        // deleted_by instead of customer_state and record_date, nineteen columns
                        // in all.
                        query = "select customer_id,serial_no,surname,onames,sex,dob,marital,telephone,email," +
                            "home_address,agent_name,planned_contribution,payment_freq,business_address,occupation," +
                            "region,branch_name,delete_date,deleted_by from deleted_customers where " + dbase.get_field_name(search_fields.Text)
                            + " like '%" + search_value + "%'";
                        db.show_table2(headers_array, query, dataGridView1);
                    }

                    //Deleted Daily Susu
                    if (search_table.Text == "Deleted Payments")
                    {
                        headers_array = new string[] {
                      "Customer ID", 
                        "Susu Date", 
                        "Amount (GH)",
                        "Recorded By",
                        "Record Date",
                        "Delete Date", 
                        "Deleted By"};

                        // The Deleted Payments entry reads deleted_daily_susu; its field labels
                        // are Customer ID and Payment Date, and only trans_date is converted to
                        // text.
                        query = "select customer_id,convert(varchar(12), trans_date,103),amount_paid,recorded_by" +
                            ",record_date,delete_date,deleted_by from deleted_daily_susu  where " + dbase.get_field_name(search_fields.Text) + " like '%" + search_value + "%'";


                        db.show_table2(headers_array, query, dataGridView1);
                    }

                    //Deleted Loan PayPlans
                    if (search_table.Text == "Deleted Loan PayPlans")
                    {
                        headers_array = new string[] {
                        "Loan ID",
                      "Customer ID", 
                        "Month Date", 
                        "Month Interest", 
                        "Month Repayment"};

                        // No date conversion here, so month_date shows in the grid's default date
                        // format.
                        query = "select loan_id,customer_id,month_date,month_interest" +
                            ",month_repayment from deleted_loan_payplan  where " + dbase.get_field_name(search_fields.Text) + " like '%" + search_value + "%'";


                        db.show_table2(headers_array, query, dataGridView1);
                    }

                    //Deleted Loans
                    if (search_table.Text == "Deleted Loans")
                    {
                        headers_array = new string[] {
                                               "Loan ID",
                        "Customer ID", 
                        "Issue Date", 
                        "Repayment Start Date",
                        "Loan Amount (GH)",
                        "Interest Rate (%)",
                        "Total Interest (GH)", 
                        "Current Balance (GH)",
                        "Delete Date",
                        "Deleted By"};

                        // Like Loans but without the per and interest_method columns: ten columns
                        // in all, with delete_date and deleted_by last.
                        query = "select loan_id,customer_id,convert(varchar(12),issue_date,103),convert(varchar(12),repayment_start_date,103),loan_amount" +
                            ",interest_rate,total_interest,current_balance,delete_date,deleted_by from deleted_loans where " + dbase.get_field_name(search_fields.Text) + " like '%" + search_value + "%'";


                        db.show_table2(headers_array, query, dataGridView1);
                    }

                    //Deleted Partial Withdrawal
                    if (search_table.Text == "Deleted Partial Withdrawals")
                    {
                        headers_array = new string[] { "Customer ID", 
                        "Withdrawal Date", 
                        "Amount (GH)", 
                        "Recorded By", 
                        "Record Date",
                        "Delete Date",
                        "Deleted By"};

                        query = "select customer_id,withdrawal_date,amount,recorded_by" +
                            ",record_date,delete_date,deleted_by from deleted_partial_withdrawals  where " + dbase.get_field_name(search_fields.Text) + " like '%" + search_value + "%'";


                        db.show_table2(headers_array, query, dataGridView1);
                    }

                }


            }
            catch (Exception ex) { dbase.msg(ex.Message,"",0); }

            // Runs after both a finished search and a caught error (but not after the Supervisor
            // return above), showing the grid's current data rows without the new-row placeholder.
            this.total_rows_lbl.Text = getTotalRow(dataGridView1).ToString();
        }

        /// <summary>
        /// Exports the grid as it stands, even before any search has been run, and then opens the
        /// written file.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // result.xls is a relative name, so it is written to the process's current working
            // directory, and every export uses that same file name.
            dbase.export_datagridview_to_excel(dataGridView1, "result.xls");
            //open
            using (System.Diagnostics.Process prc = new System.Diagnostics.Process())
            {
                // Excel is started by program name with the file name as its argument, resolved
                // against the same working directory; if it cannot be started, Start throws and
                // nothing in this method catches it.
                prc.StartInfo.FileName = "excel";
                prc.StartInfo.Arguments = "result.xls";
                // Disposing the Process object at the end of the using block only releases this
                // handle; the Excel window stays open.
                prc.Start();
            }
        }
    }
}
