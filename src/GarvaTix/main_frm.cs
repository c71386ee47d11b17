/*
 * The window shown after login has one Screens menu. Each item opens a new, modeless instance of
 * another form, so repeated clicks open several copies. On load, it applies the rights of
 * dbase.usertype to this form's controls through rightsImplementor. The title then shows
 * dbase.user_fname and the type, both of which login_frm sets on a successful login.
 */
using System;
using System.Windows.Forms;

namespace GarvaTix
{
    public class main_frm : Form
    {
        public MenuStrip menuStrip1;
        private ToolStripMenuItem screens_menu;
        public ToolStripMenuItem search_records_menu;
        public ToolStripMenuItem set_interest_rate_menu;
        public ToolStripMenuItem new_policy_loan_menu;
        public ToolStripMenuItem edit_policy_loan_menu;
        public ToolStripMenuItem edit_individual_client_menu;
        public ToolStripMenuItem search_files_menu;
        public ToolStripMenuItem assign_rights_menu;

        public main_frm()
        {
            InitializeComponent();
        }

        private void main_frm_Load(object sender, EventArgs e)
        {
            try
            {
                //--enable the menu items the login type has rights to
                new RightsImplementor.rightsImplementor(dbase.usertype, "sql", true).enforceControlRight(this, new string[] { });
                this.Text = "GarvaTix - " + dbase.user_fname + " (" + dbase.usertype + ")";
            }
            catch (Exception ex) { dbase.msg(ex.Message, "", 0); }
        }

        /// <summary>
        /// Show returns at once and gives the new form no owner, so it stays open on its own. Every
        /// menu click creates a fresh instance.
        /// </summary>
        private void open(Form form)
        {
            form.Show();
        }

        private void search_records_menu_Click(object sender, EventArgs e) { open(new search_form()); }
        private void set_interest_rate_menu_Click(object sender, EventArgs e) { open(new set_interest_rate()); }
        private void new_policy_loan_menu_Click(object sender, EventArgs e) { open(new loan_policy_frm()); }
        private void edit_policy_loan_menu_Click(object sender, EventArgs e) { open(new edit_loan_policy_frm()); }
        private void edit_individual_client_menu_Click(object sender, EventArgs e) { open(new edit_loan_client_indiv_frm()); }
        private void search_files_menu_Click(object sender, EventArgs e) { open(new files_search_frm()); }
        /// <summary>
        /// The same "sql" database-type string is passed to every rightsImplementor use in these
        /// forms. add_login_type_frm, for example, saves nothing unless it gets exactly "sql".
        /// </summary>
        private void assign_rights_menu_Click(object sender, EventArgs e) { open(new RightsImplementor.assign_user_rights_frm("sql")); }

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.screens_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.search_records_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.set_interest_rate_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.new_policy_loan_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.edit_policy_loan_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.edit_individual_client_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.search_files_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.assign_rights_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.screens_menu});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(600, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // screens_menu
            // 
            this.screens_menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.search_records_menu,
            this.set_interest_rate_menu,
            this.new_policy_loan_menu,
            this.edit_policy_loan_menu,
            this.edit_individual_client_menu,
            this.search_files_menu,
            this.assign_rights_menu});
            this.screens_menu.Name = "screens_menu";
            this.screens_menu.Text = "&Screens";
            // 
            // search_records_menu
            // 
            this.search_records_menu.Name = "search_records_menu";
            this.search_records_menu.Text = "Search Records";
            this.search_records_menu.Click += new System.EventHandler(this.search_records_menu_Click);
            // 
            // set_interest_rate_menu
            // 
            this.set_interest_rate_menu.Name = "set_interest_rate_menu";
            this.set_interest_rate_menu.Text = "Set Interest Rate";
            this.set_interest_rate_menu.Click += new System.EventHandler(this.set_interest_rate_menu_Click);
            // 
            // new_policy_loan_menu
            // 
            this.new_policy_loan_menu.Name = "new_policy_loan_menu";
            this.new_policy_loan_menu.Text = "New Policy Loan";
            this.new_policy_loan_menu.Click += new System.EventHandler(this.new_policy_loan_menu_Click);
            // 
            // edit_policy_loan_menu
            // 
            this.edit_policy_loan_menu.Name = "edit_policy_loan_menu";
            this.edit_policy_loan_menu.Text = "Edit Policy Loan";
            this.edit_policy_loan_menu.Click += new System.EventHandler(this.edit_policy_loan_menu_Click);
            // 
            // edit_individual_client_menu
            // 
            this.edit_individual_client_menu.Name = "edit_individual_client_menu";
            this.edit_individual_client_menu.Text = "Edit Individual Loan Client";
            this.edit_individual_client_menu.Click += new System.EventHandler(this.edit_individual_client_menu_Click);
            // 
            // search_files_menu
            // 
            this.search_files_menu.Name = "search_files_menu";
            this.search_files_menu.Text = "Search Signed Files";
            this.search_files_menu.Click += new System.EventHandler(this.search_files_menu_Click);
            // 
            // assign_rights_menu
            // 
            this.assign_rights_menu.Name = "assign_rights_menu";
            this.assign_rights_menu.Text = "Assign User Rights";
            this.assign_rights_menu.Click += new System.EventHandler(this.assign_rights_menu_Click);
            // 
            // main_frm
            // 
            this.ClientSize = new System.Drawing.Size(600, 80);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "main_frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GarvaTix";
            this.Load += new System.EventHandler(this.main_frm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
