/*
 * Collects one director's or guarantor's details and checks that the required boxes and drop-downs
 * are filled. If so, it joins the values into one string in the shared static directorsList. If a
 * check fails, the dialog stays open and the list is unchanged. On success the record is added
 * before the form closes, so the caller can read it once the dialog returns.
 */
using System;
using System.Windows.Forms;

namespace GarvaTix
{
    // Takes one director's or guarantor's details and adds them, as one '#'-record in the field order
    // of edit_loan_policy_frm.setGuarantors, to loan_client_business_frm.directorsList.
    public class director_or_guarantor_frm : Form
    {
        public director_or_guarantor_frm()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Place of birth, email, resident status, business address, religion and place of
            // worship are not checked, so they can reach the record as empty fields. For example,
            // a blank place of birth gives "Doe#John#Male#Single##...".
            if (!validator.validateRequiredTextBoxes(new TextBox[] { surname_tbx, onames_tbx, nationality_tbx, telephone_tbx, resident_addr_tbx, personal_id_no_tbx }))
            {
                dbase.msg("Provide values for all required text boxes.", "", 0);
                return;
            }

            if (!validator.validateRequiredComboBoxes(new ComboBox[] { personel_type_comb, sex_comb, marital_status_comb, personal_id_type_comb }))
            {
                dbase.msg("Provide values for all required Combo boxes.", "", 0);
                return;
            }

            // The record always has 17 fields in a fixed order. The date is written as
            // year/month/day, so 5 March 1980 becomes 1980/03/05. Years at residence is the
            // control's shown text, a whole number from 0 to 150.
            loan_client_business_frm.directorsList.Add(surname_tbx.Text + "#" + onames_tbx.Text + "#" + sex_comb.Text
                + "#" + marital_status_comb.Text + "#" + pob_tbx.Text + "#" + nationality_tbx.Text
                + "#" + dob_dtp.Value.ToString("yyyy/MM/dd")
                + "#" + telephone_tbx.Text + "#" + email_tbx.Text + "#" + resident_addr_tbx.Text
                + "#" + resident_status_comb.Text + "#" + years_at_residence_nud.Text + "#" + business_addr_tbx.Text
                + "#" + personal_id_type_comb.Text + "#" + personal_id_no_tbx.Text + "#" + religion_tbx.Text
                + "#" + place_of_worship_tbx.Text);
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Closes without adding anything, so directorsList keeps its earlier entries.
            Close();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Tab order runs 0 to 17 down the left column and then the right, followed by OK and
        /// Cancel. Labels use 100 and up, so they come after every input.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.personel_type_comb = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.surname_tbx = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.onames_tbx = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.sex_comb = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.marital_status_comb = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pob_tbx = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.nationality_tbx = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.dob_dtp = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.telephone_tbx = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.email_tbx = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.resident_addr_tbx = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.resident_status_comb = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.years_at_residence_nud = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.business_addr_tbx = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.personal_id_type_comb = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.personal_id_no_tbx = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.religion_tbx = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.place_of_worship_tbx = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.TabIndex = 100;
            this.label1.Text = "Type :";
            // 
            // personel_type_comb
            // 
            this.personel_type_comb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.personel_type_comb.Items.AddRange(new object[] {
            "Director",
            "Guarantor"});
            this.personel_type_comb.Location = new System.Drawing.Point(152, 15);
            this.personel_type_comb.Name = "personel_type_comb";
            this.personel_type_comb.Size = new System.Drawing.Size(220, 20);
            this.personel_type_comb.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Name = "label2";
            this.label2.TabIndex = 101;
            this.label2.Text = "Surname :";
            // 
            // surname_tbx
            // 
            this.surname_tbx.Location = new System.Drawing.Point(152, 47);
            this.surname_tbx.Name = "surname_tbx";
            this.surname_tbx.Size = new System.Drawing.Size(220, 20);
            this.surname_tbx.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(12, 82);
            this.label3.Name = "label3";
            this.label3.TabIndex = 102;
            this.label3.Text = "Other Name(s) :";
            // 
            // onames_tbx
            // 
            this.onames_tbx.Location = new System.Drawing.Point(152, 79);
            this.onames_tbx.Name = "onames_tbx";
            this.onames_tbx.Size = new System.Drawing.Size(220, 20);
            this.onames_tbx.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(12, 114);
            this.label4.Name = "label4";
            this.label4.TabIndex = 103;
            this.label4.Text = "Sex :";
            // 
            // sex_comb
            // 
            this.sex_comb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sex_comb.Items.AddRange(new object[] {
            "Male",
            "Female"});
            this.sex_comb.Location = new System.Drawing.Point(152, 111);
            this.sex_comb.Name = "sex_comb";
            this.sex_comb.Size = new System.Drawing.Size(220, 20);
            this.sex_comb.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(12, 146);
            this.label5.Name = "label5";
            this.label5.TabIndex = 104;
            this.label5.Text = "Marital Status :";
            // 
            // marital_status_comb
            // 
            this.marital_status_comb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.marital_status_comb.Items.AddRange(new object[] {
            "Single",
            "Married",
            "Divorced",
            "Widowed"});
            this.marital_status_comb.Location = new System.Drawing.Point(152, 143);
            this.marital_status_comb.Name = "marital_status_comb";
            this.marital_status_comb.Size = new System.Drawing.Size(220, 20);
            this.marital_status_comb.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(12, 178);
            this.label6.Name = "label6";
            this.label6.TabIndex = 105;
            this.label6.Text = "Place of Birth :";
            // 
            // pob_tbx
            // 
            this.pob_tbx.Location = new System.Drawing.Point(152, 175);
            this.pob_tbx.Name = "pob_tbx";
            this.pob_tbx.Size = new System.Drawing.Size(220, 20);
            this.pob_tbx.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(12, 210);
            this.label7.Name = "label7";
            this.label7.TabIndex = 106;
            this.label7.Text = "Nationality :";
            // 
            // nationality_tbx
            // 
            this.nationality_tbx.Location = new System.Drawing.Point(152, 207);
            this.nationality_tbx.Name = "nationality_tbx";
            this.nationality_tbx.Size = new System.Drawing.Size(220, 20);
            this.nationality_tbx.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(12, 242);
            this.label8.Name = "label8";
            this.label8.TabIndex = 107;
            this.label8.Text = "Date of Birth :";
            // 
            // dob_dtp
            // 
            this.dob_dtp.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dob_dtp.Location = new System.Drawing.Point(152, 239);
            this.dob_dtp.Name = "dob_dtp";
            this.dob_dtp.Size = new System.Drawing.Size(220, 20);
            this.dob_dtp.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(12, 274);
            this.label9.Name = "label9";
            this.label9.TabIndex = 108;
            this.label9.Text = "Telephone :";
            // 
            // telephone_tbx
            // 
            this.telephone_tbx.Location = new System.Drawing.Point(152, 271);
            this.telephone_tbx.Name = "telephone_tbx";
            this.telephone_tbx.Size = new System.Drawing.Size(220, 20);
            this.telephone_tbx.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(392, 18);
            this.label10.Name = "label10";
            this.label10.TabIndex = 109;
            this.label10.Text = "Email :";
            // 
            // email_tbx
            // 
            this.email_tbx.Location = new System.Drawing.Point(532, 15);
            this.email_tbx.Name = "email_tbx";
            this.email_tbx.Size = new System.Drawing.Size(220, 20);
            this.email_tbx.TabIndex = 9;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(392, 50);
            this.label11.Name = "label11";
            this.label11.TabIndex = 110;
            this.label11.Text = "Residential Address :";
            // 
            // resident_addr_tbx
            // 
            this.resident_addr_tbx.Location = new System.Drawing.Point(532, 47);
            this.resident_addr_tbx.Name = "resident_addr_tbx";
            this.resident_addr_tbx.Size = new System.Drawing.Size(220, 20);
            this.resident_addr_tbx.TabIndex = 10;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(392, 82);
            this.label12.Name = "label12";
            this.label12.TabIndex = 111;
            this.label12.Text = "Resident Status :";
            // 
            // resident_status_comb
            // 
            this.resident_status_comb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.resident_status_comb.Items.AddRange(new object[] {
            "Owner",
            "Tenant",
            "Family House"});
            this.resident_status_comb.Location = new System.Drawing.Point(532, 79);
            this.resident_status_comb.Name = "resident_status_comb";
            this.resident_status_comb.Size = new System.Drawing.Size(220, 20);
            this.resident_status_comb.TabIndex = 11;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(392, 114);
            this.label13.Name = "label13";
            this.label13.TabIndex = 112;
            this.label13.Text = "Years at Residence :";
            // 
            // years_at_residence_nud
            // 
            this.years_at_residence_nud.Maximum = new decimal(new int[] { 150, 0, 0, 0 });
            this.years_at_residence_nud.Location = new System.Drawing.Point(532, 111);
            this.years_at_residence_nud.Name = "years_at_residence_nud";
            this.years_at_residence_nud.Size = new System.Drawing.Size(220, 20);
            this.years_at_residence_nud.TabIndex = 12;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(392, 146);
            this.label14.Name = "label14";
            this.label14.TabIndex = 113;
            this.label14.Text = "Business Address :";
            // 
            // business_addr_tbx
            // 
            this.business_addr_tbx.Location = new System.Drawing.Point(532, 143);
            this.business_addr_tbx.Name = "business_addr_tbx";
            this.business_addr_tbx.Size = new System.Drawing.Size(220, 20);
            this.business_addr_tbx.TabIndex = 13;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(392, 178);
            this.label15.Name = "label15";
            this.label15.TabIndex = 114;
            this.label15.Text = "Personal ID Type :";
            // 
            // personal_id_type_comb
            // 
            this.personal_id_type_comb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.personal_id_type_comb.Items.AddRange(new object[] {
            "National ID",
            "Passport",
            "Voter ID",
            "Driver's Licence"});
            this.personal_id_type_comb.Location = new System.Drawing.Point(532, 175);
            this.personal_id_type_comb.Name = "personal_id_type_comb";
            this.personal_id_type_comb.Size = new System.Drawing.Size(220, 20);
            this.personal_id_type_comb.TabIndex = 14;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(392, 210);
            this.label16.Name = "label16";
            this.label16.TabIndex = 115;
            this.label16.Text = "Personal ID No :";
            // 
            // personal_id_no_tbx
            // 
            this.personal_id_no_tbx.Location = new System.Drawing.Point(532, 207);
            this.personal_id_no_tbx.Name = "personal_id_no_tbx";
            this.personal_id_no_tbx.Size = new System.Drawing.Size(220, 20);
            this.personal_id_no_tbx.TabIndex = 15;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(392, 242);
            this.label17.Name = "label17";
            this.label17.TabIndex = 116;
            this.label17.Text = "Religion :";
            // 
            // religion_tbx
            // 
            this.religion_tbx.Location = new System.Drawing.Point(532, 239);
            this.religion_tbx.Name = "religion_tbx";
            this.religion_tbx.Size = new System.Drawing.Size(220, 20);
            this.religion_tbx.TabIndex = 16;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(392, 274);
            this.label18.Name = "label18";
            this.label18.TabIndex = 117;
            this.label18.Text = "Place of Worship :";
            // 
            // place_of_worship_tbx
            // 
            this.place_of_worship_tbx.Location = new System.Drawing.Point(532, 271);
            this.place_of_worship_tbx.Name = "place_of_worship_tbx";
            this.place_of_worship_tbx.Size = new System.Drawing.Size(220, 20);
            this.place_of_worship_tbx.TabIndex = 17;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(532, 313);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 27);
            this.button1.TabIndex = 18;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(652, 313);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(100, 27);
            this.button2.TabIndex = 19;
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // director_or_guarantor_frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DodgerBlue;
            this.ClientSize = new System.Drawing.Size(772, 353);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.personel_type_comb);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.surname_tbx);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.onames_tbx);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.sex_comb);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.marital_status_comb);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.pob_tbx);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.nationality_tbx);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.dob_dtp);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.telephone_tbx);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.email_tbx);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.resident_addr_tbx);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.resident_status_comb);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.years_at_residence_nud);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.business_addr_tbx);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.personal_id_type_comb);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.personal_id_no_tbx);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.religion_tbx);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.place_of_worship_tbx);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "director_or_guarantor_frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Director / Guarantor";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Public, unlike the other controls, so code outside the form can read or preset the
        /// Director/Guarantor choice.
        /// </summary>
        public ComboBox personel_type_comb;
        private Label label1;
        private Label label2;
        private TextBox surname_tbx;
        private Label label3;
        private TextBox onames_tbx;
        private Label label4;
        private ComboBox sex_comb;
        private Label label5;
        private ComboBox marital_status_comb;
        private Label label6;
        private TextBox pob_tbx;
        private Label label7;
        private TextBox nationality_tbx;
        private Label label8;
        private DateTimePicker dob_dtp;
        private Label label9;
        private TextBox telephone_tbx;
        private Label label10;
        private TextBox email_tbx;
        private Label label11;
        private TextBox resident_addr_tbx;
        private Label label12;
        private ComboBox resident_status_comb;
        private Label label13;
        private NumericUpDown years_at_residence_nud;
        private Label label14;
        private TextBox business_addr_tbx;
        private Label label15;
        private ComboBox personal_id_type_comb;
        private Label label16;
        private TextBox personal_id_no_tbx;
        private Label label17;
        private TextBox religion_tbx;
        private Label label18;
        private TextBox place_of_worship_tbx;
        private Button button1;
        private Button button2;
    }
}
