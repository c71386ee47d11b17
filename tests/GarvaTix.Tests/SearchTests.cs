/*
 * Exercises the search screen end to end against the database: each test logs in through Support,
 * seeds or clears rows with raw SQL, opens the form and drives its controls by field name. The
 * helpers build on one another. Open shows the form. Pick chooses a table by its display name.
 * Search calls Pick, fills the field and text boxes, clicks button1 and returns the messages
 * raised. An empty message list is the success signal throughout, so any dialog during a search
 * fails the test.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GarvaTix.Tests
{
    public class SearchTests
    {
        static search_form Open()
        {
            search_form form = new search_form();
            // Showing the form loads its table list, so a message at this point fails every test
            // that opens the form.
            Assert.Empty(Support.Messages(() => form.Show()));
            return form;
        }

        static List<string> Tables(search_form form)
        {
            // Each item of search_table is a DataRowView, so the visible names are read from its
            // user_friendly_tablename column rather than from the item text.
            return Support.Field<ComboBox>(form, "search_table").Items.Cast<DataRowView>()
                .Select(row => row["user_friendly_tablename"].ToString()).ToList();
        }

        static void Pick(search_form form, string table)
        {
            ComboBox tables = Support.Field<ComboBox>(form, "search_table");
            // SelectedIndex is reset before Text is set, so the table is chosen by its display
            // name and not by whatever item was selected before.
            tables.SelectedIndex = -1;
            tables.Text = table;
        }

        static List<string> Search(search_form form, string table, string field, string text)
        {
            Pick(form, table);
            Support.Field<ComboBox>(form, "search_fields").Text = field;
            Support.Field<TextBox>(form, "search_text").Text = text;
            // Returns the messages raised by the click; an empty list means the search ran without
            // complaint.
            return Support.Messages(() => Support.Click(form, "button1"));
        }

        [Fact]
        public void EveryFieldOfEveryTableSearchesAndAMatchShowsUnderItsHeaders()
        {
            Support.Login();
            Support.Sql("delete from customers where customer_id='C-S1'");
            // The seeded customer has a 2024 record date and other names of 'Ama Search', giving
            // later searches one known row to find.
            Support.Sql("insert into customers(customer_id,surname,onames,email,record_date) values('C-S1','Mensah','Ama Search','ama@x.com',@p0)", new System.DateTime(2024, 3, 5));
            search_form form = Open();
            List<string> tables = Tables(form);
            // The default login is expected to list all 19 search tables.
            Assert.Equal(19, tables.Count);
            ComboBox fields = Support.Field<ComboBox>(form, "search_fields");
            Assert.NotEmpty(fields.Items);
            foreach (string table in tables)
            {
                Pick(form, table);
                Assert.NotEmpty(fields.Items);
                // The field names are copied with ToList before looping because each Search picks
                // the table again and may refill fields.Items. Searching every field for '2024'
                // checks that no column makes the search raise a message, and the table and field
                // names label any failure.
                foreach (string field in fields.Items.Cast<string>().ToList())
                    Assert.True(Search(form, table, field, "2024").Count == 0, table + ": " + field);
            }

            // 'ama sea' is lower case, yet it must find 'Ama Search', so this checks a partial
            // match that ignores case.
            Assert.Empty(Search(form, "Client Details", "Other Name(s)", "ama sea"));
            DataGridView grid = Support.Field<DataGridView>(form, "dataGridView1");
            // The grid headers show display names, not database column names.
            Assert.Equal(new[] { "Customer ID", "Serial No.", "Surname", "Other Name(s)" },
                grid.Columns.Cast<DataGridViewColumn>().Take(4).Select(c => c.HeaderText));
            Assert.Equal("C-S1", grid.Rows[0].Cells[0].Value);
            // total_rows_lbl counts the rows found, here only the seeded customer.
            Assert.Equal("1", Support.Field<Label>(form, "total_rows_lbl").Text);

            // A lone '/' typed into a date field must not raise a message.
            Assert.Empty(Search(form, "Client Debits", "Debit Date", "/"));
            form.Close();
        }

        [Fact]
        public void PlainLoginTypeSeesItsSearchTablesAndNoDeletedOnes()
        {
            Support.Sql("delete from login_types where lg_type_name='Search Clerk'");
            Support.Sql("delete from login_rights where lg_type_name='Search Clerk'");
            Support.Sql("insert into login_types(lg_type_name) values('Search Clerk')");
            Support.Sql("insert into login_rights(lg_type_name,access_code,code_type,uploaded) select 'Search Clerk',table_id,'s',false "
                + "from search_tables where user_friendly_tablename in ('Loans','Deleted Loans')");
            Support.Login("Search Clerk");
            search_form form = Open();
            Assert.Equal(new[] { "Deleted Loans", "Loans" }, Tables(form));
            Assert.Equal(new[] { "This table is only accessible by Supervisors." }, Search(form, "Deleted Loans", "Loan ID", ""));
            form.Close();
        }

        [Fact]
        public void ExportWritesTheGridToResultXlsAndOpensIt()
        {
            Support.Login();
            Support.Sql("delete from agents where agent_code='AG-X1'");
            Support.Sql("insert into agents(agent_code,surname,onames) values('AG-X1','Boateng','Kofi')");
            search_form form = Open();
            // Fills the grid with the seeded agent so the export has exactly one data row.
            Assert.Empty(Search(form, "Agent Details", "Agent Code", "AG-X1"));
            string log = Path.GetTempFileName();
            // The log path is passed through STAND_IN_LOG before the click, and the test later
            // expects a single line naming result.xls in it.
            System.Environment.SetEnvironmentVariable("STAND_IN_LOG", log);
            // Deleting any old result.xls ensures the lines read below were written by this click.
            File.Delete("result.xls");
            Assert.Empty(Support.Messages(() => Support.Click(form, "button2")));
            // The export is tab-separated text with one header row and one row per grid row;
            // StartsWith leaves the later columns unchecked.
            string[] lines = File.ReadAllLines("result.xls");
            Assert.StartsWith("Agent Code\tSurname\tOther Name(s)\t", lines[0]);
            Assert.StartsWith("AG-X1\tBoateng\tKofi\t", lines[1]);
            Assert.Equal(2, lines.Length);
            // Polls up to 50 times at 100 ms, about five seconds, because the log may only fill
            // after the click has returned.
            for (int i = 0; i < 50 && new FileInfo(log).Length == 0; i++)
                System.Threading.Thread.Sleep(100);
            Assert.Equal("excel opened result.xls", File.ReadAllText(log).Trim());
            form.Close();
        }
    }
}
