/*
 * Saves a typed security type name to the security_types table, then closes. The same trimmed name
 * is appended to the ArrayList the caller passed in, but only after the insert succeeds. An empty
 * or whitespace-only name is refused before any database work. An insert error is shown and keeps
 * the dialog open, so the user can change the name and try again.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace GarvaTix
{
    // Records a new security type and adds it to the list the loan form's combo is bound to.
    public class add_security_type_frm : Form
    {
        /// <summary>
        /// The caller owns this list; the form only appends to it and never reads or clears it.
        /// </summary>
        ArrayList securityTypes;

        public add_security_type_frm(ArrayList securityTypes)
        {
            InitializeComponent();
            this.securityTypes = securityTypes;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Trim makes a name of only spaces count as empty.
            if (type_name_tbx.Text.Trim() == "")
            {
                dbase.msg("Provide the name of the security type.", "", 2);
                return;
            }

            try
            {
                SqlCommand cmd = new SqlCommand("insert into security_types(type_name) values(@type_name)", new dbase().conn);
                cmd.Parameters.AddWithValue("@type_name", type_name_tbx.Text.Trim());
                cmd.ExecuteNonQuery();
                // The name is added after ExecuteNonQuery, so a failed insert jumps to the catch
                // and leaves the list unchanged.
                securityTypes.Add(type_name_tbx.Text.Trim());
                Close();
            }
            catch (Exception ex)
            {
                dbase.msg(ex.Message, "", 0);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nothing assigns components in this form, so base.Dispose does the real work of releasing
        /// the controls.
        /// </summary>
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
            this.label1 = new System.Windows.Forms.Label();
            this.type_name_tbx = new System.Windows.Forms.TextBox();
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
            this.label1.Text = "Security Type :";
            // 
            // type_name_tbx
            // 
            this.type_name_tbx.Location = new System.Drawing.Point(110, 15);
            this.type_name_tbx.Name = "type_name_tbx";
            this.type_name_tbx.Size = new System.Drawing.Size(220, 20);
            this.type_name_tbx.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(124, 50);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 27);
            this.button1.TabIndex = 1;
            this.button1.Text = "Save";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(230, 50);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(100, 27);
            this.button2.TabIndex = 2;
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // add_security_type_frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DodgerBlue;
            this.ClientSize = new System.Drawing.Size(345, 90);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.type_name_tbx);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "add_security_type_frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Security Type";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label label1;
        private TextBox type_name_tbx;
        private Button button1;
        private Button button2;
    }
}
