/*
 * Lets a user pick a login type, tick which form, report, account and search-table rights it
 * holds, and save the ticks to the login_rights table. On load, loadData copies the all_rights,
 * login_rights and search_tables tables into the shared DataSet, fills each grid with one row per
 * distinct right label, and ticks rows for the selected type through apply_rights. Each grid row
 * is tied to the database only by its label text, which is looked up in the DataSet to find a code
 * and back again. Saving replaces the type's whole set with one delete, then one insert per ticked
 * row, tagged with a letter per category.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RightsImplementor
{
    public partial class assign_user_rights_frm : Form
    {
        /// <summary>
        /// Holds the AllRights, LoginTypeRights and TableRights tables that loadData fills. Every
        /// lookup in this form reads from here, so the tables must be loaded before any grid is
        /// filled or saved.
        /// </summary>
        DataSet dset = new DataSet();
        /// <summary>
        /// Compared trimmed and lower-case against "sql" in button1_Click. With the default empty
        /// value, Assign does nothing.
        /// </summary>
        string dbType = "";
        public assign_user_rights_frm(string dbType = "")
        {
            this.dbType = dbType;
            InitializeComponent();
        }

        /// <summary>
        /// Adds one grid row per TableRights row in query order, which is sorted by
        /// user_friendly_tablename, and writes the friendly name into the first cell. The counter
        /// tracks the index of each added row, so the grid is expected to hold no data rows before
        /// the call.
        /// </summary>
        private void set_search_tables()
        {
            int a = 0;
            foreach (DataRow adr in this.dset.Tables["TableRights"].Rows)
            {
                this.search_rights_grid.Rows.Add();
                this.search_rights_grid.Rows[a].Cells[0].Value = adr["user_friendly_tablename"].ToString();
                a++;
            }
        }

        /// <summary>
        /// Lists each distinct right_detail of one class once, then adds a grid row per label into
        /// the column named col_name. Because AllRights is sorted by right_class then right_detail,
        /// repeats sit next to each other: rows (form, Sales), (form, Sales), (report, Sales)
        /// called with "form" leave just Sales in the list. Class matching is exact after trimming,
        /// so a class stored as Form is left out.
        /// </summary>
        private void set_rights(string rightClass, string col_name, DataGridView right_grid)
        {
            ArrayList list = new ArrayList();
            bool status = false;
            foreach (DataRow adr in dset.Tables["AllRights"].Rows)
            {
                status = false;
                for (int a = 0; a < list.Count; a++)
                {
                    if ((list[a].ToString().Trim() == adr["right_detail"].ToString().Trim())
                        && (adr["right_class"].ToString().Trim().ToLower() == rightClass))
                    {
                        status = true;
                        break;
                    }
                }
                if (status == false && adr["right_class"].ToString().Trim() == rightClass)
                    list.Add(adr["right_detail"].ToString().Trim());
            }
            int b = 0;
            foreach (Object anyRight in list)
            {
                right_grid.Rows.Add();
                right_grid.Rows[b].Cells[col_name].Value = anyRight.ToString().Trim();
                b++;
            }
        }

        /// <summary>
        /// Returns detail_col from the first row whose code_col text equals access_code exactly,
        /// with no trimming, or an empty string when no row matches.
        /// </summary>
        private string get_column_detail(string access_code, string tableName, string detail_col, string code_col)
        {
            string detail = "";
            foreach (DataRow adr in this.dset.Tables[tableName].Rows)
            {
                if (adr[code_col].ToString() == access_code)
                {
                    detail = adr[detail_col].ToString();
                    break;
                }
            }
            return detail;
        }

        /// <summary>
        /// Shows the stored rights of one login type by ticking the grid rows whose label equals
        /// the looked-up detail, trimmed for the rights as set_rights trims their labels. The
        /// codes "f", "a", "r" and "s" are the same letters that button1_Click writes.
        /// </summary>
        private void apply_rights(string selected_login_type)
        {
            //reset all rights to 0
            foreach (DataGridViewRow avr in form_right_grid.Rows) avr.Cells[1].Value = false;
            // Clearing every grid first drops ticks left from a previously shown type or from
            // unsaved edits.
            foreach (DataGridViewRow avr in search_rights_grid.Rows) avr.Cells[1].Value = false;
            foreach (DataGridViewRow avr in report_rights_grid.Rows) avr.Cells[1].Value = false;
            foreach (DataGridViewRow avr in accounts_right_grid.Rows) avr.Cells[1].Value = false;

            // These strings are overwritten for each matching login_rights row. Only rows for the
            // chosen type, compared after trimming both sides, tick anything.
            string access_code = "", code_type = "", right_detail = "";

            foreach (DataRow ldr in this.dset.Tables["LoginTypeRights"].Rows)
            {
                if (ldr["lg_type_name"].ToString().Trim() == selected_login_type.Trim())
                {
                    if (ldr["code_type"].ToString().Trim() == "f")
                    {
                        access_code = ldr["access_code"].ToString();
                        right_detail = this.get_column_detail(access_code, "AllRights", "right_detail", "access_code").Trim();
                        foreach (DataGridViewRow avr in form_right_grid.Rows)
                        {
                            // Only the first row whose label equals the detail is ticked. A code
                            // with no AllRights row yields an empty detail.
                            if (avr.Cells[0].EditedFormattedValue.ToString() == right_detail)
                            {
                                avr.Cells[1].Value = true;
                                break;
                            }
                        }
                    }
                    else if (ldr["code_type"].ToString().Trim() == "a")
                    {
                        access_code = ldr["access_code"].ToString();
                        right_detail = this.get_column_detail(access_code, "AllRights", "right_detail", "access_code").Trim();
                        foreach (DataGridViewRow avr in accounts_right_grid.Rows)
                        {
                            if (avr.Cells[0].EditedFormattedValue.ToString() == right_detail)
                            {
                                avr.Cells[1].Value = true;
                                break;
                            }
                        }
                    }
                    else if (ldr["code_type"].ToString().Trim() == "r")
                    {
                        access_code = ldr["access_code"].ToString();
                        right_detail = this.get_column_detail(access_code, "AllRights", "right_detail", "access_code").Trim();
                        foreach (DataGridViewRow avr in report_rights_grid.Rows)
                        {
                            if (avr.Cells[0].EditedFormattedValue.ToString() == right_detail)
                            {
                                avr.Cells[1].Value = true;
                                break;
                            }
                        }
                    }
                    else if (ldr["code_type"].ToString().Trim() == "s")
                    {
                        access_code = ldr["access_code"].ToString();
                        // Search codes are table_id values in TableRights, and the friendly name
                        // is compared without trimming, unlike in the other three categories.
                        right_detail = this.get_column_detail(access_code, "TableRights", "user_friendly_tablename", "table_id");
                        foreach (DataGridViewRow avr in search_rights_grid.Rows)
                        {
                            if (avr.Cells[0].EditedFormattedValue.ToString() == right_detail)
                            {
                                avr.Cells[1].Value = true;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Collects the code for each search-grid row whose second cell reads True, in grid order.
        /// EditedFormattedValue is read so that a box still being edited counts with its current,
        /// uncommitted state.
        /// </summary>
        private ArrayList get_other_rights(string tableName, string columnName, string code_col, DataGridView right_grid)
        {
            ArrayList rights_list = new ArrayList();
            //for searches
            string cell_title = "";
            string right_detail = "";
            string selected = "";

            foreach (DataGridViewRow adr in right_grid.Rows)
            {
                cell_title = adr.Cells[0].EditedFormattedValue.ToString().Trim();
                selected = adr.Cells[1].EditedFormattedValue.ToString().Trim();
                if (selected == "True")
                {
                    right_detail = this.get_right_code(cell_title, tableName, columnName, code_col);
                    rights_list.Add(right_detail);
                }
            }
            return rights_list;
        }

        /// <summary>
        /// Maps a label back to a code by scanning the whole table. When several rows share the
        /// label the last one wins, unlike get_column_detail, which stops at the first. Returns an
        /// empty string if nothing matches.
        /// </summary>
        private string get_right_code(string right_detail, string tableName, string columnName, string code_col)
        {
            string code = "";
            foreach (DataRow adr in this.dset.Tables[tableName].Rows)
            {
                if (adr[columnName].ToString().Trim() == right_detail.Trim())
                {
                    code = adr[code_col].ToString();
                }
            }
            return code;
        }

        /// <summary>
        /// Order matters: the three tables are copied before the grids are built from them, and the
        /// grids get their rows before apply_rights ticks any. Any exception stops the rest of the
        /// sequence and is only reported in a message box, leaving the form open with whatever was
        /// already filled.
        /// </summary>
        private void loadData()
        {
            try
            {
                GarvaTix.dbase db = new GarvaTix.dbase();
                string sql;
                sql = "select * from all_rights order by right_class,right_detail ";
                db.moveData(sql, "AllRights", this.dset);
                sql = "select * from login_rights";
                db.moveData(sql, "LoginTypeRights", this.dset);
                sql = "select * from search_tables order by user_friendly_tablename";
                db.moveData(sql, "TableRights", this.dset);

                set_rights("form", "form_name_col", form_right_grid);
                set_rights("report", "report_name_col", report_rights_grid);
                set_rights("account", "ledger_name_col", accounts_right_grid);
                set_search_tables();

                // The supervisor type is left out of the list, so its rights can't be edited here.
                sql = "select lg_type_name from login_types where lg_type_name<>'supervisor'";
                login_types_cmb.DataSource = db.return_query_result(sql);

                // Shows the rights of whichever type the combo box now displays, which after
                // binding is the first one returned.
                apply_rights(login_types_cmb.Text);
            }
            catch (Exception)
            {
                GarvaTix.dbase.msg("Unexpected error occured while trying to save transaction; please ensure valid input data.", "Unexpected Error", 0);
            }
        }

        private void assign_user_rights_frm_Load(object sender, EventArgs e)
        {
            this.loadData();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void account_tab_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the add form modally, so the list is re-queried only after it closes. Rebinding
        /// the combo box makes a newly added type selectable.
        /// </summary>
        private void new_login_type_btn_Click(object sender, EventArgs e)
        {
            try
            {
                add_login_type_frm loginTypeForm = new add_login_type_frm("sql");
                loginTypeForm.ShowDialog();

                GarvaTix.dbase db = new GarvaTix.dbase();
                string sql = "select lg_type_name from login_types where lg_type_name<>'supervisor'";
                login_types_cmb.DataSource = db.return_query_result(sql);
            }
            catch (Exception)
            {
                GarvaTix.dbase.msg("Unexpected error occured while trying to save transaction; please ensure valid input data.", "Unexpected Error", 0);
            }
        }
        /// <summary>
        /// Appends one insert per code after whatever is already queued in commands. The uploaded
        /// flag is always stored as false.
        /// </summary>
        private void prepare_insertion_query(List<SqlCommand> commands, ArrayList rights_list, string login_type, string type)
        {
            SqlCommand cmd;
            foreach (object anyRight in rights_list)
            {
                // A new command per code keeps each insert's parameters separate. No connection is
                // set here.
                cmd = new SqlCommand();
                cmd.CommandText = "insert into login_rights(lg_type_name,access_code,code_type,uploaded)"
                    + "values(@typename,@accesscode,@codetype,@uploaded)";
                cmd.Parameters.AddWithValue("@typename", login_type);
                cmd.Parameters.AddWithValue("@accesscode", anyRight.ToString());
                cmd.Parameters.AddWithValue("@codetype", type);
                cmd.Parameters.AddWithValue("@uploaded", false);
                commands.Add(cmd);
            }
        }

        /// <summary>
        /// Returns one code per ticked checkbox, reading every column after the first, so a grid
        /// with a single checkbox column yields at most one code per row. For example, a ticked
        /// Sales Invoice row in the report grid, called with "report", gives the access_code of the
        /// AllRights row with that class and label.
        /// </summary>
        private ArrayList get_rights(string right_type, DataGridView right_grid)
        {

            ArrayList list = new ArrayList();
            string cell_title = "";
            string access_type = "";
            string right_code = "";

            foreach (DataGridViewRow adr in right_grid.Rows)
            {
                cell_title = adr.Cells[0].EditedFormattedValue.ToString().Trim();

                foreach (DataGridViewCell axs in adr.Cells)
                {
                    if (axs.ColumnIndex > 0)
                    {
                        if (axs.EditedFormattedValue.ToString().Trim() == "True")
                        {
                            // The column name is passed on, but the lookup matches by class and
                            // label only.
                            access_type = right_grid.Columns[axs.ColumnIndex].Name;
                            right_code = this.get_right_code(cell_title, access_type, right_type);
                            list.Add(right_code);
                        }

                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Follows the same last-match rule as the four-argument overload, limited to AllRights
        /// rows whose trimmed right_class equals right_type exactly. Returns an empty string when
        /// none match.
        /// </summary>
        private string get_right_code(string right_detail, string access_type, string right_type)
        {
            string code = "";
            foreach (DataRow adr in dset.Tables["AllRights"].Rows)
            {
                if (adr["right_class"].ToString().Trim() == right_type && adr["right_detail"].ToString().Trim() == right_detail.Trim())
                {
                    code = adr["access_code"].ToString();
                }
            }
            return code;
        }

        /// <summary>
        /// Replaces the selected type's rights. The delete goes first in the list, so the inserts
        /// that follow rebuild the set instead of adding to old rows. Categories are queued as a,
        /// r, f, s, the letters apply_rights reads back.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            try
            {
                if (dbType.Trim().ToLower() == "sql")
                {
                    List<SqlCommand> commands = new List<SqlCommand>();
                    SqlCommand deleteCommand = new SqlCommand("delete from login_rights where lg_type_name=@typename");
                    deleteCommand.Parameters.AddWithValue("@typename", login_types_cmb.Text);

                    commands.Add(deleteCommand);

                    ArrayList rights_list;
                    string login_type = login_types_cmb.Text.Trim();

                    rights_list = get_rights("account", accounts_right_grid);
                    prepare_insertion_query(commands, rights_list, login_type, "a");

                    rights_list = get_rights("report", report_rights_grid);
                    prepare_insertion_query(commands, rights_list, login_type, "r");

                    rights_list = get_rights("form", form_right_grid);
                    prepare_insertion_query(commands, rights_list, login_type, "f");

                    rights_list = get_other_rights("TableRights", "user_friendly_tablename", "table_id", search_rights_grid);
                    prepare_insertion_query(commands, rights_list, login_type, "s");

                    GarvaTix.dbase db = new GarvaTix.dbase();
                    // All queued commands are handed over in one call, and its result alone
                    // decides which message appears.
                    bool saved = db.general_trans_commands(commands.ToArray());

                    if (saved)
                    {
                        GarvaTix.dbase.msg("Rights successfully assigned to Login Type.", "Success", 1);
                        // reloaded, so switching back to this type shows the rights just saved
                        db.moveData("select * from login_rights", "LoginTypeRights", this.dset);
                    }
                    else
                    {
                        GarvaTix.dbase.msg("Unexpected problems occured, report to System Administrator.", "", 0);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one raised while building the lists, is shown with its
                // own message and nothing further is done.
                GarvaTix.dbase.msg(ex.Message, "", 0);
            }
        }

        /// <summary>
        /// Switching types reloads ticks from LoginTypeRights, so unsaved ticks for the previous
        /// type are discarded.
        /// </summary>
        private void login_types_cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            apply_rights(this.login_types_cmb.Text);
        }



    }
}
