namespace GarvaTix
{
    partial class search_form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(search_form));
            this.label1 = new System.Windows.Forms.Label();
            this.search_table = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.search_fields = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.search_text = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.button2 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.total_rows_lbl = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(4, 26);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Search Table:";
            // 
            // search_table
            // 
            this.search_table.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.search_table.ForeColor = System.Drawing.Color.DodgerBlue;
            this.search_table.FormattingEnabled = true;
            this.search_table.Items.AddRange(new object[] {
            "Agent Details",
            "Client Debits",
            "Client Details",
            "Daily Susu",
            "Deleted Agents",
            "Deleted Beneficiaries",
            "Deleted Clients",
            "Deleted Investment Plans",
            "Deleted Loan PayPlans",
            "Deleted Loans",
            "Deleted Partial Withdrawals",
            "Deleted Payments",
            "Investment Plan",
            "Loan Only Business Clients",
            "Loan Only Individual Clients",
            "Loan Repayment",
            "Loans",
            "Partial Withdrawals",
            "Special Credits"});
            this.search_table.Location = new System.Drawing.Point(111, 16);
            this.search_table.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.search_table.Name = "search_table";
            this.search_table.Size = new System.Drawing.Size(203, 24);
            this.search_table.Sorted = true;
            this.search_table.TabIndex = 1;
            this.search_table.SelectedIndexChanged += new System.EventHandler(this.search_table_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(323, 26);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Search Field:";
            // 
            // search_fields
            // 
            this.search_fields.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.search_fields.ForeColor = System.Drawing.Color.DodgerBlue;
            this.search_fields.FormattingEnabled = true;
            this.search_fields.Location = new System.Drawing.Point(423, 16);
            this.search_fields.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.search_fields.Name = "search_fields";
            this.search_fields.Size = new System.Drawing.Size(203, 24);
            this.search_fields.Sorted = true;
            this.search_fields.TabIndex = 3;
            this.search_fields.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(635, 26);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "Search Text:";
            // 
            // search_text
            // 
            this.search_text.ForeColor = System.Drawing.Color.DodgerBlue;
            this.search_text.Location = new System.Drawing.Point(733, 14);
            this.search_text.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.search_text.Name = "search_text";
            this.search_text.Size = new System.Drawing.Size(163, 22);
            this.search_text.TabIndex = 5;
            // 
            // button1
            // 
            this.button1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.button1.Location = new System.Drawing.Point(905, 11);
            this.button1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 28);
            this.button1.TabIndex = 6;
            this.button1.Text = "Search";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(16, 63);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(980, 484);
            this.dataGridView1.TabIndex = 7;
            // 
            // button2
            // 
            this.button2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.button2.Location = new System.Drawing.Point(387, 555);
            this.button2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(219, 28);
            this.button2.TabIndex = 8;
            this.button2.Text = "Export Data to Excel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(729, 561);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 17);
            this.label4.TabIndex = 9;
            this.label4.Text = "No. of Rows:";
            // 
            // total_rows_lbl
            // 
            this.total_rows_lbl.AutoSize = true;
            this.total_rows_lbl.ForeColor = System.Drawing.Color.White;
            this.total_rows_lbl.Location = new System.Drawing.Point(829, 561);
            this.total_rows_lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.total_rows_lbl.Name = "total_rows_lbl";
            this.total_rows_lbl.Size = new System.Drawing.Size(16, 17);
            this.total_rows_lbl.TabIndex = 10;
            this.total_rows_lbl.Text = "0";
            // 
            // search_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DodgerBlue;
            this.ClientSize = new System.Drawing.Size(1012, 598);
            this.Controls.Add(this.total_rows_lbl);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.search_text);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.search_fields);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.search_table);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "search_form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Search Form";
            this.Load += new System.EventHandler(this.search_form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox search_table;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox search_fields;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox search_text;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label total_rows_lbl;
    }
}
