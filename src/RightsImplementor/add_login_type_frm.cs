/*
 * A dialog that adds one login type name to login_types. Save trims the name and refuses an empty
 * one. It then inserts the name in a single statement, only if no row with that name exists, so
 * the affected-row count tells whether the name was new. The form closes only after a successful
 * insert.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RightsImplementor
{
    public class add_login_type_frm : Form
    {
        private string dbType = "";
        public TextBox login_type_tbx;
        public Button save_btn;
        private Button close_btn;
        private Label label1;

        public add_login_type_frm(string dbType)
        {
            this.dbType = dbType;
            InitializeComponent();
        }

        private void save_btn_Click(object sender, EventArgs e)
        {
            try
            {
                string typeName = login_type_tbx.Text.Trim();
                if (typeName == "")
                {
                    GarvaTix.dbase.msg("Provide the Login Type name to proceed.", "", 2);
                    return;
                }
                // For any dbType other than "sql", Save returns with no message and no insert.
                if (dbType != "sql")
                    return;
                GarvaTix.dbase adb = new GarvaTix.dbase();
                SqlCommand cmd = new SqlCommand("insert into login_types(lg_type_name) select @typename "
                    + "where not exists (select * from login_types where lg_type_name=@typename)", adb.conn);
                cmd.Parameters.AddWithValue("@typename", typeName);
                // Example: saving "Admin" twice affects 1 row the first time and 0 the second,
                // because the where-not-exists select then yields no row.
                if (cmd.ExecuteNonQuery() > 0)
                {
                    GarvaTix.dbase.msg("Login Type successfully added.", "Success", 1);
                    Close();
                }
                else
                    GarvaTix.dbase.msg("Login Type [" + typeName + "] already exists.", "", 2);
            }
            catch (Exception ex) { GarvaTix.dbase.msg(ex.Message, "", 0); }
        }

        private void close_btn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.login_type_tbx = new System.Windows.Forms.TextBox();
            this.save_btn = new System.Windows.Forms.Button();
            this.close_btn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 20);
            this.label1.Name = "label1";
            this.label1.Text = "Login Type";
            // 
            // login_type_tbx
            // 
            this.login_type_tbx.Location = new System.Drawing.Point(90, 17);
            this.login_type_tbx.Name = "login_type_tbx";
            this.login_type_tbx.Size = new System.Drawing.Size(180, 20);
            this.login_type_tbx.TabIndex = 0;
            // 
            // save_btn
            // 
            this.save_btn.Location = new System.Drawing.Point(90, 50);
            this.save_btn.Name = "save_btn";
            this.save_btn.Size = new System.Drawing.Size(85, 25);
            this.save_btn.TabIndex = 1;
            this.save_btn.Text = "Save";
            this.save_btn.Click += new System.EventHandler(this.save_btn_Click);
            // 
            // close_btn
            // 
            this.close_btn.Location = new System.Drawing.Point(185, 50);
            this.close_btn.Name = "close_btn";
            this.close_btn.Size = new System.Drawing.Size(85, 25);
            this.close_btn.TabIndex = 2;
            this.close_btn.Text = "Close";
            this.close_btn.Click += new System.EventHandler(this.close_btn_Click);
            // 
            // add_login_type_frm
            // 
            this.AcceptButton = this.save_btn;
            this.ClientSize = new System.Drawing.Size(290, 90);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.login_type_tbx);
            this.Controls.Add(this.save_btn);
            this.Controls.Add(this.close_btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "add_login_type_frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Login Type";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
