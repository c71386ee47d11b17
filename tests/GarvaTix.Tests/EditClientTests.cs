/*
 * Drives the individual loan client edit form (edit_loan_client_indiv_frm) end to end. AddClient
 * seeds a known client with one linked bank and clears its child rows. Pick loads that client
 * through the search combo, and AddThroughDialog adds employers, income sources and liabilities
 * through the form's pop-up dialogs. Button4 saves, and the tests read back the client table and
 * its child tables, then pick the client again to check what reloads. The dialogs fill static
 * lists on loan_client_indiv_frm and edit_loan_client_business_frm, so these lists are state
 * shared with the forms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GarvaTix.Tests
{
    public class EditClientTests
    {
        /// <summary>
        /// child rows are deleted before the insert, so each test starts with only the one Savings
        /// bank link for the client
        /// </summary>
        static void AddClient(string clientId)
        {
            // loan_only_clients is in the list too, so the client row itself is replaced on every
            // run
            foreach (string table in new[] { "loan_only_clients", "client_bankers", "employers", "client_other_income_sources", "client_existing_liabilities" })
                Support.Sql("delete from " + table + " where client_id=@p0", clientId);
            // the two lookup banks are added only when their name is missing, so reruns never
            // duplicate them; @p0 and @p1 take the extra arguments in order
            Support.Sql("insert into clients_bankers(institution_name,institution_type) select @p0,@p1 "
                + "where not exists (select * from clients_bankers where institution_name=@p0)", "Test Savings Bank", "Savings");
            Support.Sql("insert into clients_bankers(institution_name,institution_type) select @p0,@p1 "
                + "where not exists (select * from clients_bankers where institution_name=@p0)", "Test Rural Bank", "Rural");
            Support.Sql("insert into loan_only_clients(client_id,surname,onames,sex,dob,pob,marital,telephones,email,nationality,"
                + "residential_addr,resident_is,years_at_residence,business_addr,personal_id_type,personal_id_no,pow,employment_status,"
                + "religion,utility_type,dependent_children,spouses_name,spouses_tel,spouses_addr,folder_addr,has_borrowing_default,"
                + "legal_investig_subject,client_state) values(@p0,'Mensah','Ama','Female','1980-03-05','Accra','Married','0244000601',"
                + "'ama@example.com','Ghanaian','12 Ring Road','Family Owned',4,'Market St','Passport','V601','Grace Chapel','Self-Employed',"
                + "'Christianity','Water',2,'Kofi Mensah','0244000602','12 Ring Road','Shelf 6',false,false,'active')", clientId);
            // only the Savings bank is linked here; the Rural bank is left for the test to add
            Support.Sql("insert into client_bankers(client_id,institution_name) values(@p0,'Test Savings Bank')", clientId);
        }

        /// <summary>
        /// shows the form first if needed, so its loading code has run before the selection changes
        /// </summary>
        static edit_loan_client_indiv_frm Pick(edit_loan_client_indiv_frm frm, string clientId)
        {
            if (!frm.Visible)
                frm.Show();
            ComboBox combo = Support.Field<ComboBox>(frm, "search_client_id_comb");
            // clearing the selection first makes setting the value a real change, even when the
            // same client is already picked, so the form reloads it
            combo.SelectedIndex = -1;
            combo.SelectedValue = clientId;
            // lets pending window messages run, so the reload has finished before the caller reads
            // the controls
            Application.DoEvents();
            return frm;
        }

        static string Shown(edit_loan_client_indiv_frm frm)
        {
            // the combo's text is the id of the client the form is currently showing
            return Support.Field<ComboBox>(frm, "search_client_id_comb").Text;
        }

        static string[] Column(edit_loan_client_indiv_frm frm, string grid, int column)
        {
            // leaves out the empty new row the grid keeps for user input; null cells come back as
            // empty strings
            return Support.Field<DataGridView>(frm, grid).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        static void Set(Form frm, string control, string text)
        {
            // typed as Control, so the same call sets text boxes and combos
            Support.Field<Control>(frm, control).Text = text;
        }

        // clicks the form's button; the dialog it opens is filled with the values and OK clicked, then closed
        // if still open
        static List<string> AddThroughDialog(Form frm, string button, params string[] controlsAndValues)
        {
            // controlsAndValues holds control name and value pairs; an odd count would index past
            // the end
            return Support.Messages(() => Support.Click(frm, button), dlg =>
            {
                for (int i = 0; i < controlsAndValues.Length; i += 2)
                    Set(dlg, controlsAndValues[i], controlsAndValues[i + 1]);
                Support.Click(dlg, "button1");
                // a refused dialog stays open, and closing it here keeps it from blocking the test
                if (dlg.Visible)
                    dlg.Close();
            });
        }

        [Fact]
        public void PickedClientIsShownAndSavedWithAddedEmployersIncomeLiabilityAndBanker()
        {
            Support.Login();
            AddClient("EDIT-CLIENT-1");
            edit_loan_client_indiv_frm frm = new edit_loan_client_indiv_frm();
            frm.Show();
            // before any pick, the form shows whichever client the combo holds first, and its
            // surname must match that client's row
            Assert.Equal(Convert.ToString(Support.Scalar("select surname from loan_only_clients where client_id=@p0", Shown(frm))),
                Support.Field<TextBox>(frm, "surname_tbx").Text);
            Pick(frm, "EDIT-CLIENT-1");
            Assert.Equal("Mensah", Support.Field<TextBox>(frm, "surname_tbx").Text);
            // only the date part is compared, since the picker also holds a time of day
            Assert.Equal(new DateTime(1980, 3, 5), Support.Field<DateTimePicker>(frm, "dob_dt").Value.Date);
            Assert.Equal(new[] { "Test Savings Bank" }, Column(frm, "bankers_grid", 0));
            // the second banker column shows the institution type from the bank lookup table
            Assert.Equal(new[] { "Savings" }, Column(frm, "bankers_grid", 1));

            // button1 adds a client employer, button2 a spouse employer, button3 an other income
            // source and button6 an existing liability; none may raise a message
            Assert.Empty(AddThroughDialog(frm, "button1", "employer_name_tbx", "Cocoa Board", "job_title_tbx", "Clerk",
                "employment_type_comb", "Permanent", "net_income_tbx", "1500", "telephone_tbx", "0302000601", "address_tbx", "Accra"));
            Assert.Empty(AddThroughDialog(frm, "button2", "employer_name_tbx", "Ghana Water", "job_title_tbx", "Engineer",
                "employment_type_comb", "Contract", "net_income_tbx", "2500", "telephone_tbx", "0302000602", "address_tbx", "Tema"));
            Assert.Empty(AddThroughDialog(frm, "button3", "source_name_tbx", "Rent", "amount_tbx", "300", "income_interval_comb", "Monthly"));
            Assert.Empty(AddThroughDialog(frm, "button6", "institution_comb", "Test Rural Bank", "loan_amount_tbx", "5000", "debt_balance_tbx", "1200"));
            Assert.Equal(new[] { "Cocoa Board" }, Column(frm, "employers_grid", 0));
            Assert.Equal(new[] { "Ghana Water" }, Column(frm, "spouse_employers_grid", 0));
            Assert.Equal(new[] { "Rent" }, Column(frm, "other_sources_grid", 0));
            Assert.Equal(new[] { "Test Rural Bank" }, Column(frm, "existing_liability_grid", 0));
            // the liability grid's second column shows the debt balance, 1200, not the loan amount
            Assert.Equal(new[] { "1200" }, Column(frm, "existing_liability_grid", 1));
            DataGridView bankers = Support.Field<DataGridView>(frm, "bankers_grid");
            // the Rural bank is typed straight into the grid with its name only; its type must
            // appear after the reload
            bankers.Rows[bankers.Rows.Add()].Cells[0].Value = "Test Rural Bank";
            Set(frm, "years_at_resident_tbx", "7");

            Assert.Equal(new[] { "Client successfully added to database." }, Support.Messages(() => Support.Click(frm, "button4")));
            // the form shows its first client again, with that client's saved employers
            Assert.Equal(Support.Table("select employer_name from employers where client_id=@p0 and account_type='client'", Shown(frm))
                .Rows.Cast<DataRow>().Select(r => r[0].ToString()), Column(frm, "employers_grid", 0));
            DataRow client = Support.Table("select * from loan_only_clients where client_id='EDIT-CLIENT-1'").Rows[0];
            // years at residence is stored as a number, so the typed "7" reads back as 7.0
            Assert.Equal(7.0, client["years_at_residence"]);
            Assert.Equal(new DateTime(1980, 3, 5), client["dob"]);
            Assert.Equal("Kofi Mensah", client["spouses_name"]);
            // the saved links are the seeded Savings bank plus the Rural bank added in the grid
            Assert.Equal(2, Support.Table("select * from client_bankers where client_id='EDIT-CLIENT-1'").Rows.Count);
            // string_agg orders by account_type, so the client employer comes before the spouse
            // employer
            Assert.Equal("client Cocoa Board Clerk Permanent 1500 0302000601 Accra|spouse Ghana Water Engineer Contract 2500 0302000602 Tema",
                Support.Scalar("select string_agg(account_type||' '||employer_name||' '||job_title||' '||employment_type||' '||"
                    + "net_monthly_income||' '||employer_tel||' '||employer_addr, '|' order by account_type) from employers where client_id='EDIT-CLIENT-1'"));
            Assert.Equal("Rent 300 Monthly", Support.Scalar("select source_name||' '||amount||' '||income_interval "
                + "from client_other_income_sources where client_id='EDIT-CLIENT-1'"));
            Assert.Equal("Test Rural Bank 5000 1200", Support.Scalar("select institution_name||' '||loan_amount||' '||debt_balance "
                + "from client_existing_liabilities where client_id='EDIT-CLIENT-1'"));

            // picking again reloads everything from the database instead of keeping the edited
            // controls
            Pick(frm, "EDIT-CLIENT-1");
            Assert.Equal("7", Support.Field<TextBox>(frm, "years_at_resident_tbx").Text);
            // the grid order is not fixed, so the names are sorted descending, which puts Savings
            // before Rural
            Assert.Equal(new[] { "Test Savings Bank", "Test Rural Bank" }, Column(frm, "bankers_grid", 0).OrderByDescending(s => s));
            Assert.Equal(new[] { "Rural", "Savings" }, Column(frm, "bankers_grid", 1).OrderBy(s => s));
            Assert.Equal(new[] { "Cocoa Board" }, Column(frm, "employers_grid", 0));
            Assert.Equal(new[] { "Ghana Water" }, Column(frm, "spouse_employers_grid", 0));
            Assert.Equal(new[] { "Rent" }, Column(frm, "other_sources_grid", 0));
            Assert.Equal(new[] { "1200" }, Column(frm, "existing_liability_grid", 1));
            frm.Close();
        }

        [Fact]
        public void ClientWithUndatedLiabilityAndEmployerIsShownWholeAndSavedSo()
        {
            Support.Login();
            AddClient("EDIT-CLIENT-3");
            // this liability has no due date and this employer has no start date
            Support.Sql("insert into client_existing_liabilities(client_id,institution_name,loan_amount,debt_balance) values(@p0,'Test Rural Bank',5000,1200)", "EDIT-CLIENT-3");
            Support.Sql("insert into employers(client_id,account_type,employer_name,job_title,employment_type,net_monthly_income) "
                + "values(@p0,'client','Cocoa Board','Clerk','Permanent',1500)", "EDIT-CLIENT-3");
            // Pick shows the new form and loads the client
            edit_loan_client_indiv_frm frm = Pick(new edit_loan_client_indiv_frm(), "EDIT-CLIENT-3");
            Assert.Equal(new[] { "Cocoa Board" }, Column(frm, "employers_grid", 0));
            Assert.Equal(new[] { "Client successfully added to database." }, Support.Messages(() => Support.Click(frm, "button4")));
            // the join returns a row only when both records were saved with their dates still null
            // and their amounts kept
            Assert.Equal("Cocoa Board 1500 Test Rural Bank 1200", Support.Scalar("select e.employer_name||' '||e.net_monthly_income||' '||l.institution_name"
                + "||' '||l.debt_balance from employers e join client_existing_liabilities l using (client_id) "
                + "where client_id='EDIT-CLIENT-3' and e.emp_start_date is null and l.due_date is null"));
            frm.Close();
        }

        [Fact]
        public void MissingFieldNonNumericYearsAndMarriedWithoutSpouseAreRefused()
        {
            Support.Login();
            AddClient("EDIT-CLIENT-2");
            edit_loan_client_indiv_frm frm = Pick(new edit_loan_client_indiv_frm(), "EDIT-CLIENT-2");
            // a surname of one space counts as missing
            Set(frm, "surname_tbx", " ");
            Assert.Equal(new[] { "Provide values for all required fields to proceed." }, Support.Messages(() => Support.Click(frm, "button4")));
            Set(frm, "surname_tbx", "Changed");
            // "four" is not numeric, so years at residence is refused
            Set(frm, "years_at_resident_tbx", "four");
            Assert.Equal(new[] { "Provide numeric value for [Years at Residence] and [Dependent Children] fields to proceed." },
                Support.Messages(() => Support.Click(frm, "button4")));
            Set(frm, "years_at_resident_tbx", "4");
            // the seeded client is married, so an empty spouse telephone is refused
            Set(frm, "spouse_tel_tbx", "");
            Assert.Equal(new[] { "Provide values for [Spouse Name],[Spouse Telephone], and [Spouse Address]" },
                Support.Messages(() => Support.Click(frm, "button4")));
            // none of the three refused saves changed the stored surname
            Assert.Equal("Mensah", Support.Scalar("select surname from loan_only_clients where client_id='EDIT-CLIENT-2'"));

            // the dialogs refuse a missing field or a non-numeric amount and add nothing
            Assert.Equal(new[] { "Provide values for all required fields to proceed." },
                AddThroughDialog(frm, "button1", "employer_name_tbx", "Cocoa Board"));
            Assert.Equal(new[] { "Provide numeric value for [Net Monthly Income] to proceed." },
                AddThroughDialog(frm, "button2", "employer_name_tbx", "Ghana Water", "job_title_tbx", "Engineer",
                "employment_type_comb", "Contract", "net_income_tbx", "much", "telephone_tbx", "0302000602", "address_tbx", "Tema"));
            Assert.Equal(new[] { "Provide numeric value for [Amount] to proceed." },
                AddThroughDialog(frm, "button5", "source_name_tbx", "Rent", "amount_tbx", "some", "income_interval_comb", "Monthly"));
            Assert.Equal(new[] { "Provide numeric value for [Loan Amount] and [Debt Balance] to proceed." },
                AddThroughDialog(frm, "button6", "institution_comb", "Test Rural Bank", "loan_amount_tbx", "5000", "debt_balance_tbx", "x"));
            // the refused dialogs left the static lists shared by the forms empty
            Assert.Empty(loan_client_indiv_frm.employersList);
            Assert.Empty(loan_client_indiv_frm.spouseEmployersList);
            Assert.Empty(loan_client_indiv_frm.otherIncomeSourcesList);
            Assert.Empty(edit_loan_client_business_frm.existingLiabilityList);
            frm.Close();
        }
    }
}
