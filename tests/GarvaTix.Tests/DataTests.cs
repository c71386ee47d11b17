/*
 * Exercises the data layer against the live database. One test changes a plan's interest rate
 * through set_interest_rate and checks the stored annual and daily rates. One checks that dbase
 * raises server errors and keeps its transactions all-or-nothing. One runs many dbase queries in a
 * row. Each test logs in through Support first and works on the shared tables directly with
 * Support.Sql.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GarvaTix.Tests
{
    public class DataTests
    {
        [Fact]
        public void SetInterestRateListsActivePlansAndRecordsTheDailyRate()
        {
            Support.Login();
            // marking Fixed Deposit inactive must remove it from the plan list, so the expected
            // list names only the three active plans
            Support.Sql("update policies set policy_state='inactive' where policy_name='Fixed Deposit'");
            set_interest_rate form = new set_interest_rate();
            // opening the form must raise no message box
            Assert.Empty(Support.Messages(() => form.Show()));
            ComboBox plans = Support.Field<ComboBox>(form, "plan_name");
            // both lists are sorted before comparing, so the order the form loads them in does not
            // matter
            Assert.Equal(new[] { "C - Plan", "Edwa Nkosuo", "Welfare Plan" }, plans.Items.Cast<object>().Select(p => p.ToString()).OrderBy(p => p));

            plans.Text = "Welfare Plan";
            Support.Field<TextBox>(form, "new_rate").Text = "18.25";
            Assert.Equal(new[] { "New Interest Rate successfully recorded." }, Support.Messages(() => Support.Click(form, "button1")));
            var row = Support.Table("select annual_rate,daily_rate from policies where policy_name='Welfare Plan'").Rows[0];
            Assert.Equal(18.25, (double)row["annual_rate"]);
            // the daily rate must be the annual rate over 36500, so 18.25 gives 0.0005, compared
            // to 12 decimal places
            Assert.Equal(18.25 / 36500.0, (double)row["daily_rate"], 12);

            Support.Field<TextBox>(form, "new_rate").Text = "";
            // an empty rate fails to parse, and the parse error text is shown as the message
            Assert.Equal(new[] { "Input string was not in a correct format." }, Support.Messages(() => Support.Click(form, "button1")));
            form.Close();
        }

        [Fact]
        public void FailingStatementsShowTheServerMessageAndATransactionIsAllOrNothing()
        {
            Support.Login();
            // dbase lets the SqlException through, and its message names the missing table
            SqlException error = Assert.Throws<SqlException>(() => new dbase().return_query_result("select nothing from no_such_table"));
            Assert.Contains("no_such_table", error.Message);

            dbase db = new dbase();
            // removes any row left by an earlier run, so the count below starts from zero
            Support.Sql("delete from security_types where type_name='Tx Gold'");
            SqlCommand insert = new SqlCommand("insert into security_types(type_name) values(@name)");
            insert.Parameters.AddWithValue("@name", "Tx Gold");
            // the second command fails, so the call returns false and the first insert must not
            // remain
            Assert.False(db.general_trans_commands(new[] { insert, new SqlCommand("insert into no_such_table values(1)") }));
            Assert.Equal(0, (int)Support.Scalar("select count(*) from security_types where type_name='Tx Gold'"));
            // the same command object is run again on its own, and this time it must be kept
            Assert.True(db.general_trans_commands(new[] { insert }));
            // the lowercase filter still finds the row, and the value comes back with its stored
            // casing
            Assert.Equal(new List<object> { "Tx Gold" }, db.return_query_result("select type_name from security_types where type_name='tx gold'").Cast<object>().ToList());
        }

        [Fact]
        public void ConnectionsLeftOpenByTheFormsDoNotRunOutAfterAHundredTasks()
        {
            // 150 dbase objects each run a query without being disposed, so an exhausted
            // connection pool would fail partway through the loop
            for (int i = 0; i < 150; i++)
                Assert.Single(new dbase().return_query_result("select 1"));
        }
    }
}
