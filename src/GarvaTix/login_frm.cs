/*
 * A login dialog. On load, it fills the login-type list through rightsImplementor. On Login, it
 * requires all three fields and checks them with isUser. On success, it stores the login type and
 * the user's full name in static dbase fields, then sets DialogResult.OK, which ends a dialog
 * shown with ShowDialog. main_frm reads those dbase fields, so they hold a user only after this
 * dialog has succeeded.
 */
using System;
using System.Windows.Forms;

namespace GarvaTix
{
    public class login_frm : Form
    {
        public ComboBox login_type_comb;
        public TextBox username_tbx;
        public TextBox password_tbx;
        public Button login_btn;
        private Button cancel_btn;
        private Label label1;
        private Label label2;
        private Label label3;

        public login_frm()
        {
            InitializeComponent();
        }

        private void login_frm_Load(object sender, EventArgs e)
        {
            try
            {
                // Built with an empty login type, since none is chosen yet. Any exception is shown
                // as a message, and the form stays open.
                new RightsImplementor.rightsImplementor("", "sql", false).setUserTypes(login_type_comb);
            }
            catch (Exception ex) { dbase.msg(ex.Message, "", 0); }
        }

        private void login_btn_Click(object sender, EventArgs e)
        {
            try
            {
                if (!validator.validateRequiredTextBoxes(new TextBox[] { username_tbx, password_tbx })
                    || !validator.validateRequiredComboBoxes(new ComboBox[] { login_type_comb }))
                {
                    dbase.msg("Provide Login Type, User Name and Password to proceed.", "", 2);
                    return;
                }
                RightsImplementor.rightsImplementor rights = new RightsImplementor.rightsImplementor(login_type_comb.Text, "sql", false);
                if (!rights.isUser(username_tbx.Text, password_tbx.Text, login_type_comb.Text))
                {
                    dbase.msg("Invalid User Name or Password.", "Login Failed", 0);
                    return;
                }
                // These are set only after isUser succeeds, so a failed attempt leaves any earlier
                // values unchanged.
                dbase.usertype = login_type_comb.Text;
                dbase.user_fname = rights.getUserFullName(username_tbx.Text, password_tbx.Text, login_type_comb.Text);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex) { dbase.msg(ex.Message, "", 0); }
        }

        private void cancel_btn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.login_type_comb = new System.Windows.Forms.ComboBox();
            this.username_tbx = new System.Windows.Forms.TextBox();
            this.password_tbx = new System.Windows.Forms.TextBox();
            this.login_btn = new System.Windows.Forms.Button();
            this.cancel_btn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Text = "Login Type";
            // 
            // login_type_comb
            // 
            this.login_type_comb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.login_type_comb.Location = new System.Drawing.Point(110, 20);
            this.login_type_comb.Name = "login_type_comb";
            this.login_type_comb.Size = new System.Drawing.Size(180, 21);
            this.login_type_comb.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 53);
            this.label2.Name = "label2";
            this.label2.Text = "User Name";
            // 
            // username_tbx
            // 
            this.username_tbx.Location = new System.Drawing.Point(110, 50);
            this.username_tbx.Name = "username_tbx";
            this.username_tbx.Size = new System.Drawing.Size(180, 20);
            this.username_tbx.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 83);
            this.label3.Name = "label3";
            this.label3.Text = "Password";
            // 
            // password_tbx
            // 
            this.password_tbx.Location = new System.Drawing.Point(110, 80);
            this.password_tbx.Name = "password_tbx";
            this.password_tbx.PasswordChar = '*';
            this.password_tbx.Size = new System.Drawing.Size(180, 20);
            this.password_tbx.TabIndex = 2;
            // 
            // login_btn
            // 
            this.login_btn.Location = new System.Drawing.Point(110, 115);
            this.login_btn.Name = "login_btn";
            this.login_btn.Size = new System.Drawing.Size(85, 25);
            this.login_btn.TabIndex = 3;
            this.login_btn.Text = "Login";
            this.login_btn.Click += new System.EventHandler(this.login_btn_Click);
            // 
            // cancel_btn
            // 
            this.cancel_btn.Location = new System.Drawing.Point(205, 115);
            this.cancel_btn.Name = "cancel_btn";
            this.cancel_btn.Size = new System.Drawing.Size(85, 25);
            this.cancel_btn.TabIndex = 4;
            this.cancel_btn.Text = "Cancel";
            this.cancel_btn.Click += new System.EventHandler(this.cancel_btn_Click);
            // 
            // login_frm
            // 
            this.AcceptButton = this.login_btn;
            this.ClientSize = new System.Drawing.Size(314, 158);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.login_type_comb);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.username_tbx);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.password_tbx);
            this.Controls.Add(this.login_btn);
            this.Controls.Add(this.cancel_btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "login_frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.Load += new System.EventHandler(this.login_frm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
