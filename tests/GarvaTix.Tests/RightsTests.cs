/*
 * Checks the rights module against the database. It assigns form and search-table rights to login
 * types through the assignment form, refuses bad login-type names, and adds, checks and renames
 * system users. It also applies account, button, radio-button and menu rights to controls. Each
 * test first deletes the rows it will create, so reruns start from the same state.
 */
using System.Linq;
using System.Windows.Forms;
using RightsImplementor;
using Xunit;

namespace GarvaTix.Tests
{
    public class RightsTests
    {
        /// <summary>
        /// Removes a login type and every rights row it owns, so the inserts and the form's
        /// additions do not meet rows left by an earlier run.
        /// </summary>
        static void Clear(string loginType)
        {
            Support.Sql("delete from login_types where lg_type_name=@p0", loginType);
            Support.Sql("delete from login_rights where lg_type_name=@p0", loginType);
        }

        static string[] Ticked(DataGridView grid)
        {
            // EditedFormattedValue reflects a tick that has not been committed yet; its text is
            // compared with "True", and the names in column 0 are returned in grid order.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[1].EditedFormattedValue.ToString() == "True")
                .Select(r => r.Cells[0].Value.ToString()).ToArray();
        }

        [Fact]
        public void AssignRightsToANewLoginTypeAndSwitchBetweenTypes()
        {
            Support.Login();
            Clear("Rights Teller");
            Clear("Rights Clerk");
            Support.Sql("insert into login_types(lg_type_name) values('Rights Clerk')");
            // a right stored with trailing spaces, as a padded column keeps it
            Support.Sql("delete from all_rights where access_code='P-F1'");
            Support.Sql("insert into all_rights(access_code,right_class,right_detail) values('P-F1','form','Padded Form  ')");
            // Gives the clerk two form rights, one of them the padded one, with code type f and
            // marked as not uploaded.
            Support.Sql("insert into login_rights(lg_type_name,access_code,code_type,uploaded) select 'Rights Clerk',access_code,'f',false from all_rights where right_detail in ('Set Interest Rate','Padded Form  ')");
            assign_user_rights_frm form = new assign_user_rights_frm("sql");
            // Loading the form, its grids and the login types must raise no message box.
            Assert.Empty(Support.Messages(() => form.Show()));
            DataGridView forms = Support.Field<DataGridView>(form, "form_right_grid");
            DataGridView tables = Support.Field<DataGridView>(form, "search_rights_grid");
            ComboBox types = Support.Field<ComboBox>(form, "login_types_cmb");
            // Every form-class right gets a row in the first grid; the search-table grid is
            // expected to list 19 data rows.
            Assert.Equal((int)Support.Scalar("select count(*) from all_rights where right_class='form'"), forms.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            Assert.Equal(19, tables.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));

            // The add-login-type dialog is driven through its public text box and save button; the
            // new type must then appear in the combo.
            var messages = Support.Messages(() => Support.Click(form, "new_login_type_btn"), dialog =>
            {
                ((add_login_type_frm)dialog).login_type_tbx.Text = "Rights Teller";
                ((add_login_type_frm)dialog).save_btn.PerformClick();
            });
            Assert.Equal(new[] { "Login Type successfully added." }, messages);
            Assert.Contains("Rights Teller", types.Items.Cast<object>().Select(i => i.ToString()));

            // Selecting a type by its text reloads the ticks in both grids; a new type has none.
            types.Text = "Rights Teller";
            Assert.Empty(Ticked(forms));
            forms.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "Search Records").Cells[1].Value = true;
            tables.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "Loans").Cells[1].Value = true;
            // button1 stores the ticks: form rights with code type f, search tables with s.
            Assert.Equal(new[] { "Rights successfully assigned to Login Type." }, Support.Messages(() => Support.Click(form, "button1")));
            // Left joins to both right tables let each row read as its code type and name,
            // whichever table the access code comes from.
            Assert.Equal(new[] { "f Search Records", "s Loans" }, Support.Table("select code_type||' '||coalesce(right_detail,user_friendly_tablename) "
                + "from login_rights l left join all_rights a on a.access_code=l.access_code left join search_tables s on s.table_id=l.access_code "
                + "where lg_type_name='Rights Teller' order by 1").Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()).ToArray());

            types.Text = "Rights Clerk";
            // The padded right is ticked and shown without its trailing spaces, so matching a
            // stored right to its grid row disregards them.
            Assert.Equal(new[] { "Padded Form", "Set Interest Rate" }, Ticked(forms));
            Assert.Empty(Ticked(tables));
            // Switching back shows the teller's saved ticks, so the grids are reloaded for each
            // type rather than keeping the previous state.
            types.Text = "Rights Teller";
            Assert.Equal(new[] { "Search Records" }, Ticked(forms));
            Assert.Equal(new[] { "Loans" }, Ticked(tables));
            form.Close();
        }

        [Fact]
        public void AddLoginTypeRefusesAnEmptyOrExistingName()
        {
            add_login_type_frm form = new add_login_type_frm("sql");
            form.Show();
            // An empty name and an existing name typed in another case are each refused with one
            // message.
            Assert.Equal(new[] { "Provide the Login Type name to proceed." }, Support.Messages(() => form.save_btn.PerformClick()));
            form.login_type_tbx.Text = "supervisor";
            Assert.Equal(new[] { "Login Type [supervisor] already exists." }, Support.Messages(() => form.save_btn.PerformClick()));
            form.Close();
        }

        [Fact]
        public void SystemUsersAreAddedCheckedAndRenamed()
        {
            Support.Sql("delete from ga_users where ga_username in ('teller1','teller2')");
            rightsImplementor rights = new rightsImplementor("Supervisor", "sql");
            bool added = false, again = true;
            // The first add returns true with a success box; the same username again returns false
            // with a failure box.
            Assert.Equal(new[] { "System User successfully added to database.", "System User could not be added to the database." },
                Support.Messages(() => { added = rights.AddSystemUser("Teller One", "teller1", "pw1", "Supervisor"); again = rights.AddSystemUser("Teller Two", "teller1", "pw2", "Supervisor"); }));
            Assert.True(added);
            Assert.False(again);
            // Username and login type match regardless of case, while the wrong password fails.
            Assert.True(rights.isUser("TELLER1", "pw1", "supervisor"));
            Assert.False(rights.isUser("teller1", "pw2", "Supervisor"));
            Assert.Equal("Teller One", rights.getUserFullName("teller1", "pw1", "Supervisor"));

            // changeUserLogin takes hashed passwords; a wrong current password changes nothing and
            // returns false.
            Assert.False(rights.changeUserLogin("teller2", rights.getHashedPassword("new"), "teller1", rights.getHashedPassword("wrong")));
            Assert.True(rights.changeUserLogin("teller2", rights.getHashedPassword("new"), "teller1", rights.getHashedPassword("pw1")));
            Assert.True(rights.isUser("teller2", "new", "Supervisor"));
            // After the change, only the new username and password log in.
            Assert.False(rights.isUser("teller1", "pw1", "Supervisor"));
            Assert.Contains("Supervisor", rights.getUserTypes().Cast<object>().Select(t => t.ToString()));
        }

        [Fact]
        public void AccountAndControlRightsFollowTheLoginType()
        {
            Clear("Rights Cashier");
            Support.Sql("delete from all_rights where access_code like 'T-%'");
            // Two account rights, a button, a radio button and two menu items; the cashier below
            // receives all of them except the bank account.
            Support.Sql("insert into all_rights(access_code,right_class,right_detail,posting_class,access_btn_name,access_rpt_radio_name,menu_item_name) values"
                + "('T-A1','account','Cash','Cash Account',null,null,null),('T-A2','account','Bank','Bank Account',null,null,null),"
                + "('T-B1','form','Approve',null,'approve_btn',null,null),('T-R1','report','Daily',null,null,'daily_rbt',null),"
                + "('T-M1','form','Till',null,null,null,'till_menu'),('T-M2','form','Till Day',null,null,null,'till_day_menu')");
            Support.Sql("insert into login_rights(lg_type_name,access_code,code_type,uploaded) values"
                + "('Rights Cashier','T-A1','a',false),('Rights Cashier','T-B1','f',false),('Rights Cashier','T-R1','r',false),"
                + "('Rights Cashier','T-M1','f',false),('Rights Cashier','T-M2','f',false)");

            rightsImplementor cashier = new rightsImplementor("Rights Cashier", "sql");
            ComboBox accounts = new ComboBox(), affected = new ComboBox();
            // The cashier's combos list only the posting classes of the account rights it holds,
            // so both show Cash Account alone.
            cashier.enforceAccountPostingRights(accounts, affected, "Supervisor");
            Assert.Equal(new object[] { "Cash Account" }, accounts.Items.Cast<object>());
            Assert.Equal(new object[] { "Cash Account" }, affected.Items.Cast<object>());
            ComboBox all = new ComboBox();
            // A Supervisor implementor lists Bank Account as well.
            new rightsImplementor("Supervisor", "sql").enforceAccountPostingRights(all, new ComboBox(), "Supervisor");
            Assert.Contains("Bank Account", all.Items.Cast<object>());

            Form form = new Form();
            GroupBox group = new GroupBox();
            // Each control's name is matched against the access_btn_name, access_rpt_radio_name or
            // menu_item_name of the granted rights.
            Control[] controls = { new Button { Name = "approve_btn" }, new Button { Name = "reject_btn" },
                new RadioButton { Name = "daily_rbt" }, new RadioButton { Name = "monthly_rbt" }, new TextBox { Name = "note_tbx" } };
            form.Controls.AddRange(controls.Take(2).ToArray());
            group.Controls.AddRange(controls.Skip(2).ToArray());
            form.Controls.Add(group);
            // buttons deeper in containers: a tab page of a tab control, a split container's panel
            Button[] nested = { new Button { Name = "approve_btn" }, new Button { Name = "reject_btn" }, new Button { Name = "reject_btn" } };
            TabControl tabs = new TabControl();
            tabs.TabPages.Add(new TabPage());
            tabs.TabPages[0].Controls.AddRange(nested.Take(2).ToArray());
            SplitContainer split = new SplitContainer();
            split.Panel1.Controls.Add(nested[2]);
            form.Controls.AddRange(new Control[] { tabs, split });
            // menus with separators between their items, at each level
            ToolStripMenuItem[] items = { new ToolStripMenuItem { Name = "till_menu" }, new ToolStripMenuItem { Name = "close_menu" },
                new ToolStripMenuItem { Name = "till_day_menu" }, new ToolStripMenuItem { Name = "till_month_menu" } };
            ToolStripMenuItem reports = new ToolStripMenuItem { Name = "reports_menu" }, till = new ToolStripMenuItem { Name = "till_reports_menu" };
            till.DropDownItems.AddRange(new ToolStripItem[] { items[2], new ToolStripSeparator(), items[3] });
            reports.DropDownItems.AddRange(new ToolStripItem[] { items[0], new ToolStripSeparator(), items[1], till });
            MenuStrip menu = new MenuStrip();
            menu.Items.AddRange(new ToolStripItem[] { reports, new ToolStripSeparator() });
            form.Controls.Add(menu);
            // Only Button and RadioButton types are checked: a button or radio button with no
            // right is disabled, the text box is left enabled, and the walk reaches group boxes,
            // tab pages and split-container panels.
            cashier.enforceControlRight(form, new[] { "Button", "RadioButton" });
            Assert.Equal(new[] { true, false, true, false, true }, controls.Select(c => c.Enabled));
            // The same name can occur more than once; every copy without a right is disabled.
            Assert.Equal(new[] { true, false, false }, nested.Select(c => c.Enabled));
            // Menu items are matched at every depth, past separators: till_menu and till_day_menu
            // stay enabled, while close_menu and till_month_menu are disabled.
            Assert.Equal(new[] { true, false, true, false }, items.Select(c => c.Enabled));
        }
    }
}
