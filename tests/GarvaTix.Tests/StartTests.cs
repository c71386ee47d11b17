/*
 * Checks login and the main menu. TryLogin drives login_frm's public controls, clicks the login
 * button and hands back the form and the captured messages, so callers can check both the
 * DialogResult and any refusal text. The shared dbase fields show who is logged in. Menu rights
 * are tested by seeding a login type with a single form right and reading each menu item's Enabled
 * state.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GarvaTix.Tests
{
    public class StartTests
    {
        /// <summary>
        /// These menu items are checked in both main form tests, and each must open a screen for a
        /// supervisor.
        /// </summary>
        static readonly string[] menuItems = { "search_records_menu", "set_interest_rate_menu", "new_policy_loan_menu",
            "edit_policy_loan_menu", "edit_individual_client_menu", "search_files_menu", "assign_rights_menu" };

        static login_frm TryLogin(string usertype, string username, string password, out System.Collections.Generic.List<string> messages)
        {
            login_frm login = new login_frm();
            // Every step runs inside Support.Messages, so a message from showing, filling or
            // clicking is captured into messages.
            messages = Support.Messages(() =>
            {
                login.Show();
                login.login_type_comb.Text = usertype;
                login.username_tbx.Text = username;
                login.password_tbx.Text = password;
                login.login_btn.PerformClick();
            });
            login.Close();
            // Returned after closing so the caller can still read its DialogResult.
            return login;
        }

        [Fact]
        public void SupervisorLogsInAndEachMenuItemOpensItsScreen()
        {
            System.Collections.Generic.List<string> messages;
            login_frm login = TryLogin("Supervisor", "admin", "admin123", out messages);
            Assert.Empty(messages);
            Assert.Equal(DialogResult.OK, login.DialogResult);
            // A successful login fills the static dbase.usertype and dbase.user_fname.
            Assert.Equal("Supervisor", dbase.usertype);
            Assert.Equal("System Supervisor", dbase.user_fname);

            main_frm main = new main_frm();
            Assert.Empty(Support.Messages(() => main.Show()));
            foreach (string name in menuItems)
            {
                ToolStripMenuItem item = Support.Field<ToolStripMenuItem>(main, name);
                Assert.True(item.Enabled, name);
                // Each click must open exactly one new form. Counting OpenForms before and after
                // proves it, and the last open form is taken as that screen so it can be closed
                // before the next item.
                int before = Application.OpenForms.Count;
                Assert.Empty(Support.Messages(() => item.PerformClick()));
                Form screen = Application.OpenForms[Application.OpenForms.Count - 1];
                Assert.Equal(before + 1, Application.OpenForms.Count);
                screen.Close();
            }
            main.Close();
        }

        [Fact]
        public void WrongPasswordAndEmptyUserNameAreRefused()
        {
            System.Collections.Generic.List<string> messages;
            Assert.NotEqual(DialogResult.OK, TryLogin("Supervisor", "admin", "wrong", out messages).DialogResult);
            // A wrong password and a blank user name each give exactly one message, and the two
            // messages differ.
            Assert.Equal(new[] { "Invalid User Name or Password." }, messages);
            Assert.NotEqual(DialogResult.OK, TryLogin("Supervisor", "", "admin123", out messages).DialogResult);
            Assert.Equal(new[] { "Provide Login Type, User Name and Password to proceed." }, messages);
        }

        [Fact]
        public void LoginTypeWithoutAFormRightSeesItsItemDisabled()
        {
            Support.Sql("delete from login_types where lg_type_name='Start Clerk'");
            Support.Sql("delete from login_rights where lg_type_name='Start Clerk'");
            Support.Sql("insert into login_types(lg_type_name) values('Start Clerk')");
            // Grants only the form right ('f') that all_rights maps to search_records_menu, so
            // every other listed item should be disabled.
            Support.Sql("insert into login_rights(lg_type_name,access_code,code_type,uploaded) "
                + "select 'Start Clerk',access_code,'f',false from all_rights where menu_item_name='search_records_menu'");
            Support.Login("Start Clerk");
            main_frm main = new main_frm();
            Assert.Empty(Support.Messages(() => main.Show()));
            foreach (string name in menuItems)
                Assert.Equal(name == "search_records_menu", Support.Field<ToolStripMenuItem>(main, name).Enabled);
            main.Close();
        }
    }
}
