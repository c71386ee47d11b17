/*
 * Lists the files in the application's SignedFiles folder whose names contain the typed text, and
 * opens the one the user selects. Search fills the grid with full paths. Open reads the path back
 * from the first selected cell and passes it to FilesManip, so opening needs a search to have
 * filled the grid first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GarvaTix
{
    /// <summary>
    ///     this Form allows the user to search avaliable files by the names;
    ///     by giving the loan id we can accurately gather the file that he need to access.
    ///     The files are kept in the "SignedFiles" folder.
    /// </summary>
    public class files_search_frm : Form
    {
        private Button button1;
        private TextBox search_tbx;
        private Label label1;
        private DataGridView files_grid;
        private DataGridViewTextBoxColumn file_name_col;
        private Button button2;
        private IContainer components = null;

        public files_search_frm()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {

            FilesManip fm = new FilesManip();

            string strFullPath = fm.getAppFolder();
            strFullPath += "SignedFiles/"; // We can change the name of the Folder here
            string[] file_paths = fm.getFileNamesContaining(strFullPath, search_tbx.Text);
            // Clearing first stops earlier results from mixing with the new ones. Each path then
            // gets its own single-column row.
            files_grid.Rows.Clear();
            foreach (string fl in file_paths)
                // Add Files To The DataGrid
                files_grid.Rows.Add(new object[] { fl });
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try {
                FilesManip fm = new FilesManip();
                // the grid holds full paths
                string fileName = files_grid.SelectedCells[0].EditedFormattedValue.ToString();
                fm.displayFile(fileName);
            }
            catch (Exception ex)
            {
                dbase.msg(ex.Message, "Program Error", 0);
            }
            // Runs after success and after the catch alike, because the catch does not rethrow, so
            // the wait cursor is reset in both cases.
            this.Cursor = Cursors.Arrow;
        
        }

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
            this.button1 = new Button();
            this.search_tbx = new TextBox();
            this.label1 = new Label();
            this.files_grid = new DataGridView();
            this.file_name_col = new DataGridViewTextBoxColumn();
            this.button2 = new Button();
            ((ISupportInitialize)(this.files_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new Point(366, 28);
            this.button1.Name = "button1";
            this.button1.Size = new Size(175, 26);
            this.button1.TabIndex = 0;
            this.button1.Text = "Search Files";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // search_tbx
            // 
            this.search_tbx.Location = new Point(126, 31);
            this.search_tbx.Name = "search_tbx";
            this.search_tbx.Size = new Size(234, 20);
            this.search_tbx.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(38, 35);
            this.label1.Name = "label1";
            this.label1.Size = new Size(82, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Enter Loan ID : ";
            // 
            // files_grid
            // 
            this.files_grid.BackgroundColor = SystemColors.ControlLightLight;
            this.files_grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.files_grid.Columns.AddRange(new DataGridViewColumn[] {
            this.file_name_col});
            this.files_grid.Location = new Point(41, 75);
            this.files_grid.Name = "files_grid";
            this.files_grid.Size = new Size(500, 201);
            this.files_grid.TabIndex = 3;
            // 
            // file_name_col
            // 
            this.file_name_col.FillWeight = 450F;
            this.file_name_col.HeaderText = "File Name";
            this.file_name_col.Name = "file_name_col";
            this.file_name_col.Width = 450;
            // 
            // button2
            // 
            this.button2.Location = new Point(211, 285);
            this.button2.Name = "button2";
            this.button2.Size = new Size(203, 31);
            this.button2.TabIndex = 4;
            this.button2.Text = "Open Selected File";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // files_search_frm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(573, 326);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.files_grid);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.search_tbx);
            this.Controls.Add(this.button1);
            this.MaximizeBox = false;
            this.Name = "files_search_frm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Search Form For File";
            ((ISupportInitialize)(this.files_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
