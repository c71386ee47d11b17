/*
 * A small dialog that checks its three inputs. On OK, it appends one '#'-joined entry to a static
 * list on loan_client_indiv_frm and closes. Cancel closes without adding anything. Because the
 * list is static, every use of this dialog adds to the same list.
 */
using System;
using System.Windows.Forms;

namespace GarvaTix
{
    /// <summary>
    /// Adds one record to loan_client_indiv_frm.otherIncomeSourcesList: source#amount#interval.
    /// </summary>
    public class other_income_source_frm : Form
    {
        private TextBox source_name_tbx;
        private TextBox amount_tbx;
        private ComboBox income_interval_comb;
        private Button button1;
        private Button button2;
        private Label label1;
        private Label label2;
        private Label label3;

        public other_income_source_frm()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (!validator.validateRequiredTextBoxes(new TextBox[] { source_name_tbx, amount_tbx })
                || !validator.validateRequiredComboBoxes(new ComboBox[] { income_interval_comb }))
            {
                dbase.msg("Provide values for all required fields to proceed.", "", 2);
                return;
            }
            // The number check runs only after all three fields are present, so an empty amount
            // gets the required-fields message, not this one.
            if (!validator.isNumber(amount_tbx.Text))
            {
                dbase.msg("Provide numeric value for [Amount] to proceed.", "", 2);
                return;
            }

            // For example, source " Shop ", amount "250" and interval Monthly give
            // "Shop#250#Monthly".
            loan_client_indiv_frm.otherIncomeSourcesList.Add(source_name_tbx.Text.Trim() + "#" + amount_tbx.Text.Trim() + "#" + income_interval_comb.Text.Trim());
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.source_name_tbx = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.amount_tbx = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.income_interval_comb = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Text = "Source of Income:";
            // 
            // source_name_tbx
            // 
            this.source_name_tbx.Location = new System.Drawing.Point(140, 20);
            this.source_name_tbx.Name = "source_name_tbx";
            this.source_name_tbx.Size = new System.Drawing.Size(220, 20);
            this.source_name_tbx.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 53);
            this.label2.Name = "label2";
            this.label2.Text = "Amount:";
            // 
            // amount_tbx
            // 
            this.amount_tbx.Location = new System.Drawing.Point(140, 50);
            this.amount_tbx.Name = "amount_tbx";
            this.amount_tbx.Size = new System.Drawing.Size(220, 20);
            this.amount_tbx.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 83);
            this.label3.Name = "label3";
            this.label3.Text = "Interval:";
            // 
            // income_interval_comb
            // 
            this.income_interval_comb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.income_interval_comb.Items.AddRange(new object[] {
            "Daily",
            "Weekly",
            "Monthly",
            "Yearly"});
            this.income_interval_comb.Location = new System.Drawing.Point(140, 80);
            this.income_interval_comb.Name = "income_interval_comb";
            this.income_interval_comb.Size = new System.Drawing.Size(220, 21);
            this.income_interval_comb.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(140, 120);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(105, 25);
            this.button1.TabIndex = 3;
            this.button1.Text = "OK";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(255, 120);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(105, 25);
            this.button2.TabIndex = 4;
            this.button2.Text = "Cancel";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // other_income_source_frm
            // 
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(384, 165);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.source_name_tbx);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.amount_tbx);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.income_interval_comb);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "other_income_source_frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Other Source of Income";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
