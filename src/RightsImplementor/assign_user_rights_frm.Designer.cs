namespace RightsImplementor
{
    partial class assign_user_rights_frm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.reports_tab = new System.Windows.Forms.TabControl();
            this.account_tab = new System.Windows.Forms.TabPage();
            this.accounts_right_grid = new System.Windows.Forms.DataGridView();
            this.form_tab = new System.Windows.Forms.TabPage();
            this.form_right_grid = new System.Windows.Forms.DataGridView();
            this.form_name_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.display_checkbox_col = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.search_tab = new System.Windows.Forms.TabPage();
            this.search_rights_grid = new System.Windows.Forms.DataGridView();
            this.tablename_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.search_checkbox_col = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.report_tab = new System.Windows.Forms.TabPage();
            this.report_rights_grid = new System.Windows.Forms.DataGridView();
            this.login_types_cmb = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.ledger_name_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.post_col = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.report_name_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.view_checkbox_col = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.new_login_type_btn = new System.Windows.Forms.Button();
            this.reports_tab.SuspendLayout();
            this.account_tab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accounts_right_grid)).BeginInit();
            this.form_tab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.form_right_grid)).BeginInit();
            this.search_tab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.search_rights_grid)).BeginInit();
            this.report_tab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.report_rights_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // reports_tab
            // 
            this.reports_tab.Controls.Add(this.account_tab);
            this.reports_tab.Controls.Add(this.form_tab);
            this.reports_tab.Controls.Add(this.search_tab);
            this.reports_tab.Controls.Add(this.report_tab);
            this.reports_tab.Location = new System.Drawing.Point(12, 91);
            this.reports_tab.Name = "reports_tab";
            this.reports_tab.SelectedIndex = 0;
            this.reports_tab.Size = new System.Drawing.Size(883, 459);
            this.reports_tab.TabIndex = 0;
            // 
            // account_tab
            // 
            this.account_tab.Controls.Add(this.accounts_right_grid);
            this.account_tab.Location = new System.Drawing.Point(4, 25);
            this.account_tab.Name = "account_tab";
            this.account_tab.Padding = new System.Windows.Forms.Padding(3);
            this.account_tab.Size = new System.Drawing.Size(875, 430);
            this.account_tab.TabIndex = 0;
            this.account_tab.Text = "Account";
            this.account_tab.UseVisualStyleBackColor = true;
            this.account_tab.Click += new System.EventHandler(this.account_tab_Click);
            // 
            // accounts_right_grid
            // 
            this.accounts_right_grid.BackgroundColor = System.Drawing.Color.White;
            this.accounts_right_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.accounts_right_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ledger_name_col,
            this.post_col});
            this.accounts_right_grid.Location = new System.Drawing.Point(9, 14);
            this.accounts_right_grid.Name = "accounts_right_grid";
            this.accounts_right_grid.RowTemplate.Height = 24;
            this.accounts_right_grid.Size = new System.Drawing.Size(856, 402);
            this.accounts_right_grid.TabIndex = 1;
            // 
            // form_tab
            // 
            this.form_tab.Controls.Add(this.form_right_grid);
            this.form_tab.Location = new System.Drawing.Point(4, 25);
            this.form_tab.Name = "form_tab";
            this.form_tab.Padding = new System.Windows.Forms.Padding(3);
            this.form_tab.Size = new System.Drawing.Size(875, 430);
            this.form_tab.TabIndex = 1;
            this.form_tab.Text = "Form";
            this.form_tab.UseVisualStyleBackColor = true;
            // 
            // form_right_grid
            // 
            this.form_right_grid.BackgroundColor = System.Drawing.Color.White;
            this.form_right_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.form_right_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.form_name_col,
            this.display_checkbox_col});
            this.form_right_grid.Location = new System.Drawing.Point(9, 14);
            this.form_right_grid.Name = "form_right_grid";
            this.form_right_grid.RowTemplate.Height = 24;
            this.form_right_grid.Size = new System.Drawing.Size(856, 402);
            this.form_right_grid.TabIndex = 1;
            // 
            // form_name_col
            // 
            this.form_name_col.HeaderText = "Form Name";
            this.form_name_col.Name = "form_name_col";
            this.form_name_col.Width = 500;
            // 
            // display_checkbox_col
            // 
            this.display_checkbox_col.HeaderText = "Display";
            this.display_checkbox_col.Name = "display_checkbox_col";
            this.display_checkbox_col.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.display_checkbox_col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // search_tab
            // 
            this.search_tab.Controls.Add(this.search_rights_grid);
            this.search_tab.Location = new System.Drawing.Point(4, 25);
            this.search_tab.Name = "search_tab";
            this.search_tab.Size = new System.Drawing.Size(875, 430);
            this.search_tab.TabIndex = 2;
            this.search_tab.Text = "Search";
            this.search_tab.UseVisualStyleBackColor = true;
            // 
            // search_rights_grid
            // 
            this.search_rights_grid.BackgroundColor = System.Drawing.Color.White;
            this.search_rights_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.search_rights_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tablename_col,
            this.search_checkbox_col});
            this.search_rights_grid.Location = new System.Drawing.Point(9, 14);
            this.search_rights_grid.Name = "search_rights_grid";
            this.search_rights_grid.RowTemplate.Height = 24;
            this.search_rights_grid.Size = new System.Drawing.Size(856, 402);
            this.search_rights_grid.TabIndex = 1;
            // 
            // tablename_col
            // 
            this.tablename_col.HeaderText = "Table Name";
            this.tablename_col.Name = "tablename_col";
            this.tablename_col.Width = 500;
            // 
            // search_checkbox_col
            // 
            this.search_checkbox_col.HeaderText = "Search";
            this.search_checkbox_col.Name = "search_checkbox_col";
            this.search_checkbox_col.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.search_checkbox_col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // report_tab
            // 
            this.report_tab.Controls.Add(this.report_rights_grid);
            this.report_tab.Location = new System.Drawing.Point(4, 25);
            this.report_tab.Name = "report_tab";
            this.report_tab.Size = new System.Drawing.Size(875, 430);
            this.report_tab.TabIndex = 3;
            this.report_tab.Text = "Reports";
            this.report_tab.UseVisualStyleBackColor = true;
            // 
            // report_rights_grid
            // 
            this.report_rights_grid.BackgroundColor = System.Drawing.Color.White;
            this.report_rights_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.report_rights_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.report_name_col,
            this.view_checkbox_col});
            this.report_rights_grid.Location = new System.Drawing.Point(6, 9);
            this.report_rights_grid.Name = "report_rights_grid";
            this.report_rights_grid.RowTemplate.Height = 24;
            this.report_rights_grid.Size = new System.Drawing.Size(856, 402);
            this.report_rights_grid.TabIndex = 0;
            // 
            // login_types_cmb
            // 
            this.login_types_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.login_types_cmb.FormattingEnabled = true;
            this.login_types_cmb.Location = new System.Drawing.Point(333, 30);
            this.login_types_cmb.Margin = new System.Windows.Forms.Padding(4);
            this.login_types_cmb.Name = "login_types_cmb";
            this.login_types_cmb.Size = new System.Drawing.Size(285, 24);
            this.login_types_cmb.TabIndex = 4;
            this.login_types_cmb.SelectedIndexChanged += new System.EventHandler(this.login_types_cmb_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(233, 32);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "Login Type : ";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(454, 569);
            this.button2.Margin = new System.Windows.Forms.Padding(4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(100, 28);
            this.button2.TabIndex = 6;
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(301, 570);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 28);
            this.button1.TabIndex = 5;
            this.button1.Text = "Assign";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ledger_name_col
            // 
            this.ledger_name_col.HeaderText = "Ledger Name / Control Account";
            this.ledger_name_col.Name = "ledger_name_col";
            this.ledger_name_col.Width = 500;
            // 
            // post_col
            // 
            this.post_col.HeaderText = "Post";
            this.post_col.Name = "post_col";
            this.post_col.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.post_col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // report_name_col
            // 
            this.report_name_col.HeaderText = "Report Title";
            this.report_name_col.Name = "report_name_col";
            this.report_name_col.Width = 500;
            // 
            // view_checkbox_col
            // 
            this.view_checkbox_col.HeaderText = "View";
            this.view_checkbox_col.Name = "view_checkbox_col";
            this.view_checkbox_col.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.view_checkbox_col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // new_login_type_btn
            // 
            this.new_login_type_btn.Location = new System.Drawing.Point(622, 30);
            this.new_login_type_btn.Name = "new_login_type_btn";
            this.new_login_type_btn.Size = new System.Drawing.Size(43, 23);
            this.new_login_type_btn.TabIndex = 7;
            this.new_login_type_btn.Text = "+";
            this.new_login_type_btn.UseVisualStyleBackColor = true;
            this.new_login_type_btn.Click += new System.EventHandler(this.new_login_type_btn_Click);
            // 
            // assign_user_rights_frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(946, 617);
            this.Controls.Add(this.new_login_type_btn);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.login_types_cmb);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.reports_tab);
            this.Name = "assign_user_rights_frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "User Rights Assignment Form";
            this.Load += new System.EventHandler(this.assign_user_rights_frm_Load);
            this.reports_tab.ResumeLayout(false);
            this.account_tab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.accounts_right_grid)).EndInit();
            this.form_tab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.form_right_grid)).EndInit();
            this.search_tab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.search_rights_grid)).EndInit();
            this.report_tab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.report_rights_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TabControl reports_tab;
        private System.Windows.Forms.TabPage account_tab;
        private System.Windows.Forms.TabPage form_tab;
        private System.Windows.Forms.TabPage search_tab;
        private System.Windows.Forms.TabPage report_tab;
        private System.Windows.Forms.ComboBox login_types_cmb;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridView form_right_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn form_name_col;
        private System.Windows.Forms.DataGridViewCheckBoxColumn display_checkbox_col;
        private System.Windows.Forms.DataGridView search_rights_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn tablename_col;
        private System.Windows.Forms.DataGridViewCheckBoxColumn search_checkbox_col;
        private System.Windows.Forms.DataGridView report_rights_grid;
        private System.Windows.Forms.DataGridView accounts_right_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ledger_name_col;
        private System.Windows.Forms.DataGridViewCheckBoxColumn post_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn report_name_col;
        private System.Windows.Forms.DataGridViewCheckBoxColumn view_checkbox_col;
        private System.Windows.Forms.Button new_login_type_btn;
    }
}
