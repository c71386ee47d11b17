/*
 * Drives the new-loan and edit-loan forms end to end against the database, then checks the stored
 * loan, its repayment plan, guarantors, copied documents and payment-plan report. The helpers set
 * controls through Support.Field and answer each modal dialog in the callback given to
 * Support.Messages, which returns the message boxes raised, so an empty list means nothing was
 * refused. Documents are written to a temp folder and attached through the real open-file dialog.
 * Their copies in the application folder are named by loan id, index and file name, and are
 * deleted once checked. A theory calls the dbase schedule builders directly to pin the amounts and
 * dates for both interest methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GarvaTix.Tests
{
    public class LoanPolicyTests
    {
        /// <summary>
        /// Source documents are kept in the temp folder, apart from the application folder that
        /// receives the copies, so a test can rewrite them freely.
        /// </summary>
        static readonly string docsFolder = Path.Combine(Path.GetTempPath(), "loandocs");

        /// <summary>
        /// Both inserts are guarded by not exists, so tests can share a customer and the Test Car
        /// security type and can rerun without adding duplicates.
        /// </summary>
        static void AddCustomer(string customerId)
        {
            Support.Sql("insert into customers(customer_id,surname,onames) select @p0,'Owusu','Kwame' "
                + "where not exists (select * from customers where customer_id=@p0)", customerId);
            Support.Sql("insert into security_types(type_name) select 'Test Car' where not exists (select * from security_types where type_name='Test Car')");
        }

        /// <summary>
        /// Writes the file's own name as its contents and returns the full path; an existing file
        /// is overwritten, so asking twice for the same name is harmless.
        /// </summary>
        static string Doc(string name)
        {
            Directory.CreateDirectory(docsFolder);
            string path = Path.Combine(docsFolder, name);
            File.WriteAllText(path, name);
            return path;
        }

        static void Set(Form frm, string control, string text)
        {
            Support.Field<Control>(frm, control).Text = text;
        }

        /// <summary>
        /// Returns the first cell of each data row as text, skipping the placeholder new row; a
        /// null cell becomes an empty string through Convert.ToString.
        /// </summary>
        static string[] Column(Form frm, string grid)
        {
            return Support.Field<DataGridView>(frm, grid).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => Convert.ToString(r.Cells[0].Value)).ToArray();
        }

        // adds a guarantor through the form's "+" and the dialog
        static List<string> AddGuarantor(Form frm, string surname, string onames)
        {
            // The second lambda receives the guarantor dialog opened by button3 and fills it; the
            // returned list holds the message boxes raised, empty when the guarantor was accepted.
            return Support.Messages(() => Support.Click(frm, "button3"), dlg =>
            {
                foreach (string[] field in new[] { new[] { "surname_tbx", surname }, new[] { "onames_tbx", onames },
                    new[] { "sex_comb", "Female" }, new[] { "marital_status_comb", "Married" }, new[] { "pob_tbx", "Ho" },
                    new[] { "nationality_tbx", "Ghanaian" }, new[] { "telephone_tbx", "0244000401" },
                    new[] { "resident_addr_tbx", "4 Loan Lane" }, new[] { "years_at_residence_nud", "5" },
                    new[] { "personal_id_type_comb", "Passport" }, new[] { "personal_id_no_tbx", "G401" } })
                    if (field[1] != null)
                        Set(dlg, field[0], field[1]);
                // The fixed birth date, years at residence and ID number reappear in the guarantor
                // string that the first test compares after saving.
                Support.Field<DateTimePicker>(dlg, "dob_dtp").Value = new DateTime(1975, 6, 30);
                Ok(dlg);
            });
        }

        // deletes a grid's row as the Delete key does under .NET: UserDeletingRow, then the row goes (Mono's raises no UserDeletingRow)
        static void DeleteRow(Form frm, string grid, int index)
        {
            DataGridView rows = Support.Field<DataGridView>(frm, grid);
            // Invoking the protected OnUserDeletingRow before RemoveAt lets the form's handler see
            // the row while it still exists, in the same order as a real deletion.
            typeof(DataGridView).GetMethod("OnUserDeletingRow", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(rows, new object[] { new DataGridViewRowCancelEventArgs(rows.Rows[index]) });
            rows.Rows.RemoveAt(index);
        }

        // clicks the dialog's OK, then closes it if a refusal kept it open
        static void Ok(Form dlg)
        {
            Support.Click(dlg, "button1");
            // A dialog that stays visible refused its input; closing it ends the modal loop the
            // click started, so the call can return with the refusal message.
            if (dlg.Visible)
                dlg.Close();
        }

        // picks the file in the form's open-file dialog, as a user types its name and clicks Open
        static void AddDocument(Form frm, string path)
        {
            Assert.Empty(Support.Messages(() => Support.Click(frm, "button4"), dlg =>
            {
                // The form passed in is the open-file dialog's window; its private owner field
                // holds the FileDialog, whose private file-name box and Open button are reached by
                // reflection because neither is public.
                object fileDialog = dlg.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg);
                FieldInfo nameBox = typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance);
                FieldInfo open = typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance);
                ((ComboBox)nameBox.GetValue(fileDialog)).Text = path;
                ((Button)open.GetValue(fileDialog)).PerformClick();
            }));
            // Success means the path appears in the attachments grid; the Assert.Empty around the
            // click means the pick raised no message.
            Assert.Contains(path, Column(frm, "attached_files_grid"));
        }

        static void Fill(Form frm, string customerId, string method, string tenure, string option)
        {
            // Fills every field that a save checks: an approved amount of 1000, a request of 1200,
            // a processing charge of 3 percent (30 on 1000) and 12 percent interest per annum, the
            // same figures as the theory's first case.
            foreach (string[] field in new[] { new[] { "customer_id", customerId }, new[] { "loan_amount", "1000" },
                new[] { "amt_requested_tbx", "1200" }, new[] { "request_purpose_tbx", "Stock" }, new[] { "repayment_source_tbx", "Sales" },
                new[] { "processing_charge_options_comb", "%" }, new[] { "processing_charge_tbx", "3" }, new[] { "interest_rate", "12" },
                new[] { "per_comb", "Annum" }, new[] { "interest_method_comb", method }, new[] { "tenure_tbx", tenure },
                new[] { "repayment_options_comb", option }, new[] { "security_value_tbx", "5000" }, new[] { "security_location_tbx", "Accra" } })
                Set(frm, field[0], field[1]);
            // These issue and first-repayment dates are the ones Schedule uses, so a plan saved
            // through the form matches the theory's rows.
            Support.Field<DateTimePicker>(frm, "issue_date").Value = new DateTime(2024, 1, 15);
            Support.Field<DateTimePicker>(frm, "repayment_start_date").Value = new DateTime(2024, 1, 31);
        }

        // records a loan through the new-loan form with two guarantors and two documents; returns its id
        static string SaveNewLoan(loan_policy_frm frm, string customerId, string method, string[] docs)
        {
            frm.Show();
            // The form proposes the next loan id when shown; copies left under that id by an
            // earlier run are deleted first so that SignedFile cannot find stale ones.
            string loanId = Support.Field<TextBox>(frm, "loan_id").Text;
            RemoveSignedFiles(loanId);
            Fill(frm, customerId, method, "12", "Monthly");
            Assert.Empty(AddGuarantor(frm, "Boateng", "Efua"));
            Assert.Empty(AddGuarantor(frm, "Asante", "Yaw"));
            // a guarantor whose surname holds a space, added and deleted again, is not saved
            Assert.Empty(AddGuarantor(frm, "Adu Boahen", "Kofi"));
            DeleteRow(frm, "guarantors_grid", 2);
            // Only the two guarantors that were kept remain, in the order they were added.
            Assert.Equal(new[] { "Boateng Efua", "Asante Yaw" }, Column(frm, "guarantors_grid"));
            foreach (string doc in docs)
                AddDocument(frm, doc);
            // A full, valid save raises exactly one box, the success text; any refusal would add
            // to it or replace it.
            Assert.Equal(new[] { "Loan successfully recorded." }, Support.Messages(() => Support.Click(frm, "button1")));
            return loanId;
        }

        static loan_payplan_rep_frm Report()
        {
            // Each save opens a payment-plan report form; the most recent one is taken and closed,
            // and its report object is still read for assertions afterwards.
            loan_payplan_rep_frm report = Application.OpenForms.OfType<loan_payplan_rep_frm>().Last();
            report.Close();
            return report;
        }

        static string SignedFile(string name)
        {
            // Splits on both path separators so the comparison works with either path form;
            // returns null when no copy has exactly that name.
            return Directory.GetFiles(loan_policy_frm.getApplicationFolder()).Select(f => f.Split('\\', '/').Last()).FirstOrDefault(f => f == name);
        }

        // the copies land beside the test host's executable: remove them once checked (the program makes the folder on its first save)
        static void RemoveSignedFiles(string loanId)
        {
            // The pattern loanId + "_*" matches only this loan's copies: L10000_* matches
            // L10000_1_deed.txt but not L100000_1_extra.txt.
            if (Directory.Exists(loan_policy_frm.getApplicationFolder()))
                foreach (string file in Directory.GetFiles(loan_policy_frm.getApplicationFolder(), loanId + "_*"))
                    File.Delete(file);
        }

        [Fact]
        public void NewLoanIsRecordedWithEachInterestMethodItsGuarantorsDocumentsScheduleAndReport()
        {
            Support.Login();
            AddCustomer("NEW-LOAN-1");
            string[] docs = { Doc("deed.txt"), Doc("form.txt") };
            loan_policy_frm frm = new loan_policy_frm();
            frm.Show();
            // button5 opens the add-security-type dialog; the new type must appear both in the
            // form's combo and in security_types.
            Assert.Empty(Support.Messages(() => Support.Click(frm, "button5"), dlg =>
            {
                Set(dlg, "type_name_tbx", "Test Land Title");
                Support.Click(dlg, "button1");
            }));
            Assert.Contains("Test Land Title", Support.Field<ComboBox>(frm, "securities_type_comb").Items.Cast<object>().Select(Convert.ToString));
            Assert.NotEqual(0, Convert.ToInt32(Support.Scalar("select count(*) from security_types where type_name='Test Land Title'")));
            Support.Field<ComboBox>(frm, "securities_type_comb").Text = "Test Land Title";

            // Both passes save on the same form, so it must reset after each save: the loan id
            // advances and the guarantor grid empties.
            foreach (string method in new[] { "Reducing Balance", "Fixed Interest" })
            {
                string loanId = SaveNewLoan(frm, "NEW-LOAN-1", method, docs);
                // Reducing balance at 1 percent a month on 1000 over 12 months gives installments
                // of about 88.85 and 66.19 interest in total; fixed interest is 12 percent of 1000
                // for one year, which is 120.
                double totalInterest = method == "Reducing Balance" ? 66.19 : 120;
                DataRow loan = Support.Table("select * from loans where loan_id=@p0", loanId).Rows[0];
                // The current balance starts at principal plus all interest, for example 1066.19,
                // and the processing charge is 3 percent of 1000, which is 30.
                Assert.Equal(new object[] { "NEW-LOAN-1", 1000.0, method, totalInterest, 1000 + totalInterest, 12, "Monthly", 30.0, "Test Land Title", "policyLoans" },
                    new[] { "customer_id", "loan_amount", "interest_method", "total_interest", "current_balance", "installments",
                        "repayment_interval", "processing_charge", "security_type", "loan_type" }.Select(c => loan[c]));
                DataTable plan = Support.Table("select * from loan_payplan where loan_id=@p0 order by month_date", loanId);
                Assert.Equal(12, plan.Rows.Count);
                // Due dates after the first fall on the last day of each following month, so the
                // second row is February's last day rather than a 31st.
                Assert.Equal(new DateTime(2024, 2, 29), plan.Rows[1]["month_date"]);
                // Repayments must sum to principal plus interest to 6 decimal places, so rounding
                // in single installments has to be evened out, in the last one.
                Assert.Equal(1000 + totalInterest, plan.Rows.Cast<DataRow>().Sum(r => (double)r["month_repayment"]), 6);
                // The kept guarantors are stored with the dialog's birth date, years at residence
                // and ID number, ordered by surname descending; the deleted guarantor is absent.
                Assert.Equal("Boateng Efua 1975-06-30 5 G401|Asante Yaw 1975-06-30 5 G401", Support.Scalar("select string_agg(surname||' '||onames"
                    + "||' '||dob||' '||years_at_residence||' '||personal_id_no, '|' order by surname desc) from client_directors_guarantors where loan_id=@p0", loanId));
                // Copies are named by loan id, then the attachment's 1-based index, then the
                // original file name.
                Assert.NotNull(SignedFile(loanId + "_1_deed.txt"));
                Assert.NotNull(SignedFile(loanId + "_2_form.txt"));
                // The proposed id advances by one and is zero-padded to five digits; for example,
                // L00007 is followed by L00008.
                Assert.Equal("L" + (int.Parse(loanId.Substring(1)) + 1).ToString("00000"), Support.Field<TextBox>(frm, "loan_id").Text);

                loan_payplan_rep_frm report = Report();
                // The report binds to the static loanPplanTable itself, so the interest summed
                // from that table must equal the loan's total interest.
                Assert.Same(loan_policy_frm.loanPplanTable, report.loan_payplan_rep1.DataSource);
                Assert.Equal(totalInterest, loan_policy_frm.loanPplanTable.Rows.Cast<DataRow>().Sum(r => (double)r["month_interest"]), 6);
                // The report receives the loan id and the customer's name as surname then other
                // names.
                Assert.Equal(loanId, report.loan_payplan_rep1.ParameterValues["loan_id"]);
                Assert.Equal("Owusu Kwame", report.loan_payplan_rep1.ParameterValues["customer_name"]);
                Assert.Equal(method, report.loan_payplan_rep1.Subreports[0].DataSource.Rows[0]["interest_method"]);
                Assert.Empty(Column(frm, "guarantors_grid"));
                RemoveSignedFiles(loanId);
            }
            frm.Close();
        }

        [Fact]
        public void EditedLoanGetsItsNewScheduleAndGuarantorsAndLosesItsRepaymentsAndDebits()
        {
            Support.Login();
            // the form opens on the first L-loan, this test's, whose customer is not the first customer
            Support.Sql("delete from loans where loan_id like 'L%'");
            AddCustomer("NEW-LOAN-2");
            // The customer is recreated each run so that the surname set below is the only
            // difference from AddCustomer's values.
            Support.Sql("delete from customers where customer_id='EDIT-LOAN-1'");
            AddCustomer("EDIT-LOAN-1");
            Support.Sql("update customers set surname='Mensah' where customer_id='EDIT-LOAN-1'");
            // the 10000th loan, L10000, whose id starts loan L100000's
            Support.Sql("update loan_id_info set last_loan_id=9999");
            loan_policy_frm newLoan = new loan_policy_frm();
            newLoan.Show();
            Support.Field<ComboBox>(newLoan, "securities_type_comb").Text = "Test Car";
            string loanId = SaveNewLoan(newLoan, "EDIT-LOAN-1", "Reducing Balance", new[] { Doc("deed.txt"), Doc("form.txt") });
            Report();
            newLoan.Close();
            // Adds a repayment and a debit tied to this loan, plus a debit of 5 with no loan; the
            // edit must delete the first two and keep the last.
            Support.Sql("insert into loan_repayment(loan_id,payment_date,amount_paid) values(@p0,'2024-02-01',88.85)", loanId);
            Support.Sql("delete from customer_debits where customer_id='EDIT-LOAN-1'");
            Support.Sql("insert into customer_debits(customer_id,loan_id,amount) values('EDIT-LOAN-1',@p0,88.85),('EDIT-LOAN-1',null,5)", loanId);

            edit_loan_policy_frm frm = new edit_loan_policy_frm();
            frm.Show();
            ComboBox loans = Support.Field<ComboBox>(frm, "search_loan_id_comb");
            Assert.Equal(loanId, loans.Text);
            ComboBox customers = Support.Field<ComboBox>(frm, "customer_id");
            Assert.Equal("EDIT-LOAN-1", customers.Text);
            // another customer picked shows that customer's name, the name the report prints
            customers.SelectedValue = "NEW-LOAN-2";
            Assert.Equal("Owusu Kwame", Support.Field<Label>(frm, "client_name_lbl").Text);
            customers.SelectedValue = "EDIT-LOAN-1";
            Assert.Equal("Mensah Kwame", Support.Field<Label>(frm, "client_name_lbl").Text);
            Assert.Equal("12", Support.Field<TextBox>(frm, "tenure_tbx").Text);
            Assert.Equal(new[] { "Boateng Efua", "Asante Yaw" }, Column(frm, "guarantors_grid"));
            // Both documents attached at creation are listed when the loan is loaded.
            Assert.Equal(2, Column(frm, "attached_files_grid").Length);
            Assert.Empty(AddGuarantor(frm, "Darko", "Akua"));
            Assert.Empty(AddGuarantor(frm, "Adu Boahen", "Akua"));
            // Index 3 is the fourth row, the guarantor whose surname holds a space, which is
            // deleted again; the other three are then listed by surname.
            DeleteRow(frm, "guarantors_grid", 3);
            Assert.Equal(new[] { "Boateng", "Asante", "Darko" }, Column(frm, "guarantors_grid"));
            AddDocument(frm, Doc("extra.txt"));
            // loan L100000's copy of a file of the same name is not this loan's
            File.WriteAllText(Path.Combine(loan_policy_frm.getApplicationFolder(), loanId + "0_1_extra.txt"), "L100000's");
            // Fixed interest at 12 percent a year for 6 months on 1000 is 60, paid quarterly in 2
            // installments of 500 + 30 = 530.
            Set(frm, "interest_method_comb", "Fixed Interest");
            Set(frm, "tenure_tbx", "6");
            Set(frm, "repayment_options_comb", "Quarterly");

            // Last() is used because the edit can raise other boxes before the success text.
            Assert.Equal("Loan successfully edited.", Support.Messages(() => Support.Click(frm, "button1")).Last());
            DataRow loan = Support.Table("select * from loans where loan_id=@p0", loanId).Rows[0];
            // The current balance becomes 1000 + 60 = 1060, so the earlier repayment no longer
            // reduces it.
            Assert.Equal(new object[] { "Fixed Interest", 6, "Quarterly", 60.0, 1060.0 },
                new[] { "interest_method", "installments", "repayment_interval", "total_interest", "current_balance" }.Select(c => loan[c]));
            DataTable plan = Support.Table("select month_date,month_interest,month_repayment from loan_payplan where loan_id=@p0 order by month_date", loanId);
            // The first installment falls on the start date and the second one quarter later, at
            // the end of that month.
            Assert.Equal(new[] { "2024-01-31 30 530", "2024-04-30 30 530" }, plan.Rows.Cast<DataRow>()
                .Select(r => ((DateTime)r[0]).ToString("yyyy-MM-dd") + " " + r[1] + " " + r[2]));
            // Three guarantors remain: the two that were loaded plus the one added and kept.
            Assert.Equal(3, Convert.ToInt32(Support.Scalar("select count(*) from client_directors_guarantors where loan_id=@p0", loanId)));
            Assert.Equal(0, Convert.ToInt32(Support.Scalar("select count(*) from loan_repayment where loan_id=@p0", loanId)));
            // Only the debit with no loan id survives the edit.
            Assert.Equal(1, Convert.ToInt32(Support.Scalar("select count(*) from customer_debits where customer_id='EDIT-LOAN-1'")));
            // The new document is copied with index 1; because the lookup needs an exact name, the
            // L100000 file cannot satisfy it.
            Assert.NotNull(SignedFile(loanId + "_1_extra.txt"));
            Assert.Equal(60.0, Report().loan_payplan_rep1.Subreports[0].DataSource.Rows[0]["total_interest"]);

            // picked again, the loan shows what was saved
            loans.SelectedIndex = -1;
            loans.SelectedValue = loanId;
            Assert.Equal(new[] { "6", "Fixed Interest" }, new[] { "tenure_tbx", "interest_method_comb" }.Select(c => Support.Field<Control>(frm, c).Text));
            Assert.Equal(3, Column(frm, "guarantors_grid").Length);
            RemoveSignedFiles(loanId);
            RemoveSignedFiles(loanId + "0");
            frm.Close();
        }

        [Fact]
        public void IncompleteLoansGuarantorsAndSecurityTypesAreRefused()
        {
            Support.Login();
            AddCustomer("NEW-LOAN-2");
            loan_policy_frm frm = new loan_policy_frm();
            frm.Show();
            Fill(frm, "NEW-LOAN-2", "Fixed Interest", "12", "Weekly");
            Support.Field<ComboBox>(frm, "securities_type_comb").Text = "Test Car";
            // Sets one control to a bad value, clicks save, joins every message with '|' and then
            // restores the old text, so each case fails for a single reason.
            Func<string, string, string> refusal = (control, text) =>
            {
                string old = Support.Field<Control>(frm, control).Text;
                Set(frm, control, text);
                string message = string.Join("|", Support.Messages(() => Support.Click(frm, "button1")));
                Set(frm, control, old);
                return message;
            };
            // A blank-looking value counts as missing: a text of one space is refused like an
            // empty one.
            Assert.Equal("Provide values for all required text boxes.", refusal("request_purpose_tbx", " "));
            Assert.Equal("Provide valid numeric values for [Approved Loan Amount], [Amount Requested], [Processing Charge], [Tenure], "
                + "and [Interest Rate] fields.", refusal("loan_amount", "lots"));
            Assert.Equal("[Customer ID] provide is invalid, correct it and try again.", refusal("customer_id", "NOBODY"));
            // With a valid amount set, every field passes, so the first thing still missing, the
            // guarantors, is reported.
            Assert.Equal("Add Guarantor(s) to proceed.", refusal("loan_amount", "1000"));

            // A blank surname is refused inside the dialog, and the static directorsList stays
            // empty.
            Assert.Equal(new[] { "Provide values for all required text boxes." }, AddGuarantor(frm, " ", "Ama"));
            Assert.Empty(loan_client_business_frm.directorsList);
            Assert.Empty(AddGuarantor(frm, "Boateng", "Efua"));
            // With one guarantor present, the next check reached is the missing signed documents.
            Assert.Equal("Add Signed document(s) to proceed.", refusal("loan_amount", "1000"));

            // Saving an empty security type name is refused, and the form's private secTypesList
            // keeps its count.
            int types = Support.Field<ArrayList>(frm, "secTypesList").Count;
            Assert.Equal(new[] { "Provide the name of the security type." }, Support.Messages(() => Support.Click(frm, "button5"), dlg =>
 Ok(dlg)));
            Assert.Equal(types, Support.Field<ArrayList>(frm, "secTypesList").Count);
            // None of the refused saves wrote a loan for this customer.
            Assert.Equal(0, Convert.ToInt32(Support.Scalar("select count(*) from loans where customer_id='NEW-LOAN-2'")));
            frm.Close();
        }

        // the schedule built for 1000 issued on 2024-01-15, first repayment on 2024-01-31
        static List<SqlCommand> Schedule(bool reducing, double rate, string per, int tenure, string option)
        {
            // Fills the list passed by ref: first the stored-procedure command named by the last
            // argument, then one insert per installment; loanPplanTable is filled along the way
            // and is read by the theory.
            List<SqlCommand> commands = new List<SqlCommand>();
            // The builders take date pickers rather than dates, so pickers are created holding the
            // same issue and start dates as Fill.
            DateTimePicker issue = new DateTimePicker { Value = new DateTime(2024, 1, 15) }, start = new DateTimePicker { Value = new DateTime(2024, 1, 31) };
            if (reducing)
                new dbase().reducing_balance(ref commands, "C1", "L09999", rate, issue, tenure, 1000, start, per, 1000, "p", "s", 30, option, "Car", 5000, "Accra", "policyLoans", "g", "SaveLoanNew");
            else
                new dbase().fixed_interest(ref commands, "C1", "L09999", rate, issue, tenure, 1000, start, per, 1000, "p", "s", 30, option, "Car", 5000, "Accra", "policyLoans", "g", "EditLoanNew");
            return commands;
        }

        /// <summary>
        /// Row 1: 1 percent a month gives 12 monthly installments of 88.85, the last one 88.84,
        /// with first interest 10 (1 percent of 1000) and last interest 0.88. Row 2: 18 percent a
        /// year spread over 26 bi-weekly periods gives 6.92 interest on 1000 in the first period.
        /// Row 3: fixed 2 percent a month for 6 months is 120; split over 26 weekly installments
        /// that is 4.62 interest and 43.08 per installment, with a last installment of 4.5 and 43
        /// taking the remainder. Row 4: 100 interest over 4 quarterly installments of 275.
        /// </summary>
        [Theory]
        [InlineData(true, 12, "Annum", 12, "Monthly", 12, 66.19, "10 88.85", "0.88 88.84", "2024-02-29", "2024-12-31")]
        [InlineData(true, 1.5, "Month", 12, "Bi-Weekly", 26, 96.15, "6.92 42.16", "0.29 42.15", "2024-02-14", "2025-01-15")]
        [InlineData(false, 2, "Month", 6, "Weekly", 26, 120, "4.62 43.08", "4.5 43", "2024-02-07", "2024-07-24")]
        [InlineData(false, 10, "Annum", 12, "Quarterly", 4, 100, "25 275", "25 275", "2024-04-30", "2024-10-31")]
        public void ScheduleSpreadsTheLoanOverTheTenureAtTheInterval(bool reducing, double rate, string per, int tenure, string option,
            int count, double totalInterest, string first, string last, string secondDate, string lastDate)
        {
            List<SqlCommand> commands = Schedule(reducing, rate, per, tenure, option);
            Assert.Equal(CommandType.StoredProcedure, commands[0].CommandType);
            Assert.Equal(reducing ? "SaveLoanNew" : "EditLoanNew", commands[0].CommandText);
            Assert.Equal(new object[] { reducing ? "Reducing Balance" : "Fixed Interest", totalInterest, 1000 + totalInterest, "g", tenure },
                new[] { "@p_interest_method", "@p_total_interest", "@p_balance", "@p_guarantors", "@p_tenure" }.Select(p => commands[0].Parameters[p].Value));
            // There is one insert per installment after the single procedure command.
            Assert.Equal(count + 1, commands.Count);
            Assert.All(commands.Skip(1), c => Assert.StartsWith("insert into loan_payplan(", c.CommandText));

            DataTable plan = loan_policy_frm.loanPplanTable;
            Func<int, string> row = i => plan.Rows[i]["month_interest"] + " " + plan.Rows[i]["month_repayment"];
            Func<int, string> date = i => ((DateTime)plan.Rows[i]["month_date"]).ToString("yyyy-MM-dd");
            Assert.Equal(count, plan.Rows.Count);
            Assert.Equal(new[] { first, last, "2024-01-31", secondDate, lastDate }, new[] { row(0), row(count - 1), date(0), date(1), date(count - 1) });
            Assert.Equal(totalInterest, plan.Rows.Cast<DataRow>().Sum(r => (double)r["month_interest"]), 6);
            Assert.Equal(1000 + totalInterest, plan.Rows.Cast<DataRow>().Sum(r => (double)r["month_repayment"]), 6);
            // The last insert carries the last plan row's repayment, so the commands and the table
            // agree, rounding included.
            Assert.Equal(plan.Rows[count - 1]["month_repayment"], commands[count].Parameters["@month_repayment"].Value);
        }
    }
}
