/*
 * Wraps one shared SQL Server connection that every form reaches by creating a new dbase. It also
 * offers helpers for message boxes, single-column queries, filling DataSets and grids, and
 * exporting a grid as tab-separated text. loan_schedule turns a loan's terms into a repayment
 * schedule: it computes installments in decimal, publishes them in loan_policy_frm.loanPplanTable
 * and appends parameterised commands to a list the caller owns. general_trans_commands runs such a
 * list in one transaction. The system-user methods fill placeholders with LoginTableClass names
 * and hash passwords through rightsImplementor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Windows.Forms;
using RightsImplementor;

namespace GarvaTix
{
    public class dbase
    {
        /// <summary>
        /// This field holds whatever shared connection existed at construction. If that connection
        /// later closes, the next dbase replaces shared, while older instances keep the closed one.
        /// </summary>
        public SqlConnection conn;
        // set by the login
        public static string usertype = "";
        public static string user_fname = "";

        // The forms make a dbase for each task and never close it, so all of them share one open
        // connection; one each would use up the connection pool after a hundred tasks.
        private static SqlConnection shared;

        /// <summary>
        /// A new connection is opened when none exists or the last one is in any state other than
        /// Open. A missing "GarvaTix" connection string throws a NullReferenceException here, and a
        /// failed Open throws to the caller.
        /// </summary>
        public dbase()
        {
            if (shared == null || shared.State != ConnectionState.Open)
            {
                shared = new SqlConnection(ConfigurationManager.ConnectionStrings["GarvaTix"].ConnectionString);
                shared.Open();
            }
            conn = shared;
        }

        // type: 0 error, 1 information, 2 warning
        public static void msg(string message, string title = "", int type = 0)
        {
            // type indexes this array directly, so any value outside 0 to 2 throws
            // IndexOutOfRangeException before a box is shown.
            MessageBoxIcon[] icons = { MessageBoxIcon.Error, MessageBoxIcon.Information, MessageBoxIcon.Warning };
            MessageBox.Show(message, title, MessageBoxButtons.OK, icons[type]);
        }

        // the values of the query's first column
        public ArrayList return_query_result(string sql)
        {
            // An empty result gives an empty list, never null. Values keep their database types,
            // so a NULL cell arrives as DBNull.Value.
            ArrayList values = new ArrayList();
            SqlCommand cmd = new SqlCommand(sql, conn);
            using (SqlDataReader reader = cmd.ExecuteReader())
                while (reader.Read())
                    values.Add(reader[0]);
            return values;
        }

        // fills the named table; a table already there gets its rows replaced, so bound controls keep working
        public void moveData(string sql, string tableName, DataSet dataSet)
        {
            if (dataSet.Tables.Contains(tableName))
                dataSet.Tables[tableName].Clear();
            // Fill with a table name adds rows to that table, and creates it from the query's
            // columns when it is absent.
            new SqlDataAdapter(sql, conn).Fill(dataSet, tableName);
        }

        /// <summary>
        /// Binds a fresh table from the query to the grid, then renames the headers by position.
        /// For example, three headers on five columns rename only the first three, and surplus
        /// headers are ignored.
        /// </summary>
        public void show_table2(string[] headers, string query, DataGridView grid)
        {
            DataTable table = new DataTable();
            new SqlDataAdapter(query, conn).Fill(table);
            grid.DataSource = table;
            for (int i = 0; i < headers.Length && i < grid.Columns.Count; i++)
                grid.Columns[i].HeaderText = headers[i];
        }

        // the column behind a search field label of search_form
        public static string get_field_name(string label)
        {
            switch (label)
            {
                case "Agent Code": return "agent_code";
                case "Surname": return "surname";
                case "Other Name(s)": return "onames";
                case "Customer ID": return "customer_id";
                case "Agent Name": return "agent_name";
                case "Debit Date": return "debit_date";
                case "Remark": return "remark";
                case "Susu Date": return "trans_date";
                case "Receipt No": return "receipt_no";
                case "Withdrawal Date": return "withdrawal_date";
                case "Client ID": return "client_id";
                case "Business Name": return "business_name";
                case "Loan ID": return "loan_id";
                case "Issue Date": return "issue_date";
                case "Payment Date": return "payment_date";
                case "Credit Date": return "credit_date";
                case "Plan Name": return "plan_name";
                case "Delete Date": return "delete_date";
                case "Full Name": return "fullname";
                // An unknown label passes through unchanged, so a label that is already a column
                // name still works.
                default: return label;
            }
        }

        // writes the grid, headers first, as tab-separated text that Excel opens
        public static void export_datagridview_to_excel(DataGridView grid, string fileName)
        {
            StringBuilder text = new StringBuilder();
            List<string> cells = new List<string>();
            foreach (DataGridViewColumn column in grid.Columns)
                cells.Add(column.HeaderText);
            text.AppendLine(string.Join("\t", cells));
            foreach (DataGridViewRow row in grid.Rows)
            {
                // The grid's empty placeholder row for new entries is skipped, so only real rows
                // are written.
                if (row.IsNewRow)
                    continue;
                cells.Clear();
                foreach (DataGridViewCell cell in row.Cells)
                    cells.Add(Convert.ToString(cell.Value));
                text.AppendLine(string.Join("\t", cells));
            }
            // Any existing file is overwritten.
            File.WriteAllText(fileName, text.ToString());
        }

        // runs the commands in one transaction: all or nothing
        public bool general_trans_commands(SqlCommand[] commands)
        {
            // This call is outside the try, so a failure to begin the transaction, such as one
            // already open on the shared connection, throws to the caller instead of returning
            // false.
            SqlTransaction trans = conn.BeginTransaction();
            try
            {
                foreach (SqlCommand cmd in commands)
                {
                    // Each command is attached to this connection and transaction here, so callers
                    // may build commands without a connection.
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();
                }
                trans.Commit();
                return true;
            }
            catch (Exception)
            {
                // Rolls back every command already run, and reports the failure only as false; the
                // exception itself is dropped.
                trans.Rollback();
                return false;
            }
        }

        //--loan repayment schedules
        public void reducing_balance(ref List<SqlCommand> commands, string customer_id, string loan_id, double interest_rate, DateTimePicker issue_date, int tenure, double loan_amount, DateTimePicker repayment_start_date, string per, double amount_requested, string request_purpose, string repayment_source, double processing_charge, string repayment_option, string security_type, double security_value, string security_location, string loan_type, string guarantors, string procedure_name)
        {
            // The string must match exactly the test inside loan_schedule; any other text falls
            // into the flat-interest branch.
            loan_schedule("Reducing Balance", ref commands, customer_id, loan_id, interest_rate, issue_date, tenure, loan_amount, repayment_start_date, per, amount_requested, request_purpose, repayment_source, processing_charge, repayment_option, security_type, security_value, security_location, loan_type, guarantors, procedure_name);
        }

        public void fixed_interest(ref List<SqlCommand> commands, string customer_id, string loan_id, double interest_rate, DateTimePicker issue_date, int tenure, double loan_amount, DateTimePicker repayment_start_date, string per, double amount_requested, string request_purpose, string repayment_source, double processing_charge, string repayment_option, string security_type, double security_value, string security_location, string loan_type, string guarantors, string procedure_name)
        {
            // Any method name other than "Reducing Balance" is computed as flat interest, so here
            // the name mainly labels the stored loan.
            loan_schedule("Fixed Interest", ref commands, customer_id, loan_id, interest_rate, issue_date, tenure, loan_amount, repayment_start_date, per, amount_requested, request_purpose, repayment_source, processing_charge, repayment_option, security_type, security_value, security_location, loan_type, guarantors, procedure_name);
        }

        // Builds the schedule of a loan of tenure months into loan_policy_frm.loanPplanTable, then adds to
        // commands the call of procedure_name and one loan_payplan row per installment. Installments fall
        // every week, two weeks, month or quarter from the repayment start date, so 12 months give 52, 26,
        // 12 or 4 of them. Money is rounded to cents, half away from zero; the last installment takes what
        // rounding left over, so the installments add up to the loan amount plus the total interest.
        private void loan_schedule(string interest_method, ref List<SqlCommand> commands, string customer_id, string loan_id, double interest_rate, DateTimePicker issue_date, int tenure, double loan_amount, DateTimePicker repayment_start_date, string per, double amount_requested, string request_purpose, string repayment_source, double processing_charge, string repayment_option, string security_type, double security_value, string security_location, string loan_type, string guarantors, string procedure_name)
        {
            // Any option other than Weekly, Bi-Weekly or Quarterly, including Monthly or an
            // unknown text, gives 12 installments a year.
            int perYear = repayment_option == "Weekly" ? 52 : repayment_option == "Bi-Weekly" ? 26 : repayment_option == "Quarterly" ? 4 : 12;
            // For example, tenure 6 on Weekly gives 6*52/12 = 26 installments. Tenure 1 on
            // Quarterly gives 0.33, which rounds to 0 and is raised to 1, so there is always at
            // least one installment.
            int count = Math.Max(1, (int)Math.Round(tenure * perYear / 12.0, MidpointRounding.AwayFromZero));
            // interest_rate is a percentage per month when per is "Month" and per year otherwise;
            // 2 per Month gives 0.24 a year.
            double annualRate = interest_rate / 100 * (per == "Month" ? 12 : 1);
            // rate is the rate per installment, for example 0.24/12 = 0.02 for monthly payments.
            // principal is the loan amount rounded to cents.
            decimal rate = (decimal)(annualRate / perYear), principal = money(loan_amount), totalInterest = 0;
            decimal[] interest = new decimal[count], repayment = new decimal[count];
            if (interest_method == "Reducing Balance")
            {
                // equal installments (annuity); each one's interest is on the balance still owed
                decimal installment = rate == 0 ? money(loan_amount / count)
                    : money(loan_amount * (double)rate / (1 - Math.Pow(1 + (double)rate, -count)));
                // Worked example: 1000 at 0.02 over 3 installments gives an installment of 346.75.
                // The interests are 20.00, 13.47 and 6.80, and the last repayment is 339.97 + 6.80
                // = 346.77.
                decimal balance = principal;
                for (int i = 0; i < count; i++)
                {
                    interest[i] = money(balance * rate);
                    // The last repayment is the exact remaining balance plus its interest, so
                    // rounding never leaves a balance behind.
                    repayment[i] = i < count - 1 ? installment : balance + interest[i];
                    // Only the principal part of each repayment reduces the balance.
                    balance -= repayment[i] - interest[i];
                    totalInterest += interest[i];
                }
            }
            else
            {
                // flat interest on the principal for the whole tenure, spread evenly
                totalInterest = money(loan_amount * annualRate * tenure / 12);
                // Worked example: 1000 at 0.24 a year over 3 months is 60 interest. Each
                // installment carries 20.00 interest, and the repayments are 353.33, 353.33 and
                // 353.34, which add up to 1060.
                for (int i = 0; i < count; i++)
                {
                    // Every entry but the last gets the rounded equal share, and the last takes
                    // the difference, which can be a cent more or less.
                    interest[i] = i < count - 1 ? money(totalInterest / count) : totalInterest - money(totalInterest / count) * (count - 1);
                    repayment[i] = i < count - 1 ? money((principal + totalInterest) / count) : principal + totalInterest - money((principal + totalInterest) / count) * (count - 1);
                }
            }

            // The command is created without a connection, so whoever runs it must attach one.
            SqlCommand cmd = new SqlCommand(procedure_name);
            cmd.CommandType = CommandType.StoredProcedure;
            // Names and values alternate in pairs, and the loop below makes each name a parameter
            // called @p_ followed by that name. The balance passed is the principal plus the total
            // interest.
            object[] values = { "customer_id", customer_id, "loan_id", loan_id, "interest_rate", interest_rate, "issue_date", issue_date.Value.Date,
                "tenure", tenure, "loan_amount", loan_amount, "repayment_start_date", repayment_start_date.Value.Date, "per", per,
                "amount_requested", amount_requested, "request_purpose", request_purpose, "repayment_source", repayment_source,
                "processing_charge", processing_charge, "repayment_option", repayment_option, "security_type", security_type,
                "security_value", security_value, "security_location", security_location, "loan_type", loan_type, "guarantors", guarantors,
                "interest_method", interest_method, "total_interest", (double)totalInterest, "balance", (double)(principal + totalInterest) };
            for (int i = 0; i < values.Length; i += 2)
                cmd.Parameters.AddWithValue("@p_" + values[i], values[i + 1]);
            commands.Add(cmd);

            // Holds the same rows as the loan_payplan inserts, for display, with dates as DateTime
            // and amounts as double.
            DataTable table = new DataTable();
            table.Columns.Add("loan_id");
            table.Columns.Add("customer_id");
            table.Columns.Add("month_date", typeof(DateTime));
            table.Columns.Add("month_interest", typeof(double));
            table.Columns.Add("month_repayment", typeof(double));
            DateTime start = repayment_start_date.Value.Date;
            for (int i = 0; i < count; i++)
            {
                // Weekly and bi-weekly dates step by days, and the others by 1 or 3 whole months.
                // Each date is counted from start, so when AddMonths clamps a date (for example
                // the 31st falling on the 30th), later dates do not drift.
                DateTime date = perYear == 52 ? start.AddDays(7 * i) : perYear == 26 ? start.AddDays(14 * i) : start.AddMonths(12 / perYear * i);
                table.Rows.Add(loan_id, customer_id, date, (double)interest[i], (double)repayment[i]);
                cmd = new SqlCommand("insert into loan_payplan(loan_id,customer_id,month_date,month_interest,month_repayment) "
                    + "values(@loan_id,@customer_id,@month_date,@month_interest,@month_repayment)");
                cmd.Parameters.AddWithValue("@loan_id", loan_id);
                cmd.Parameters.AddWithValue("@customer_id", customer_id);
                cmd.Parameters.AddWithValue("@month_date", date);
                cmd.Parameters.AddWithValue("@month_interest", (double)interest[i]);
                cmd.Parameters.AddWithValue("@month_repayment", (double)repayment[i]);
                commands.Add(cmd);
            }
            // The table is published only after every row is built; an earlier exception leaves
            // the previous table, while the commands already added stay in the list.
            loan_policy_frm.loanPplanTable = table;
        }

        /// <summary>
        /// The double is converted to decimal before rounding, so the rounding itself happens in
        /// decimal; an out-of-range value or NaN throws OverflowException.
        /// </summary>
        private static decimal money(double amount)
        {
            return money((decimal)amount);
        }

        private static decimal money(decimal amount)
        {
            // Rounds half away from zero: 0.125 becomes 0.13 and -0.125 becomes -0.13, where the
            // default banker's rounding would give 0.12.
            return Math.Round(amount, 2, MidpointRounding.AwayFromZero);
        }

        //--system users, on the table and fields of LoginTableClass
        private SqlCommand userCommand(string sql, string username, string password, string usertype)
        {
            // The password parameter holds the hash from rightsImplementor, built with the given
            // user type, never the plain text.
            SqlCommand cmd = new SqlCommand(userSql(sql), conn);
            cmd.Parameters.AddWithValue("@username", username);
            cmd.Parameters.AddWithValue("@password", new rightsImplementor(usertype, "sql", false).getHashedPassword(password));
            cmd.Parameters.AddWithValue("@usertype", usertype);
            return cmd;
        }

        private static string userSql(string sql)
        {
            // Table and column names cannot be SQL parameters, so they are spliced in from
            // LoginTableClass. Only the brace placeholders are replaced, and user values stay as @
            // parameters.
            return sql.Replace("{table}", LoginTableClass.tableName)
                .Replace("{username}", LoginTableClass.usernameField).Replace("{password}", LoginTableClass.passwordField)
                .Replace("{usertype}", LoginTableClass.usertypeField).Replace("{fullname}", LoginTableClass.fullnameField)
                .Replace("{state}", LoginTableClass.activeField);
        }

        public bool AddSystemUser(string fullname, string username, string password, string usertype)
        {
            // A username that is already taken returns false before any insert, whatever the user
            // type.
            SqlCommand cmd = new SqlCommand(userSql("select count(*) from {table} where {username}=@username"), conn);
            cmd.Parameters.AddWithValue("@username", username);
            if ((int)cmd.ExecuteScalar() > 0)
                return false;
            // New users start with state 'active', which getUserFullName requires in order to find
            // them.
            cmd = userCommand("insert into {table}({fullname},{username},{password},{usertype},{state}) "
                + "values(@fullname,@username,@password,@usertype,'active')", username, password, usertype);
            cmd.Parameters.AddWithValue("@fullname", fullname);
            return cmd.ExecuteNonQuery() > 0;
        }

        public bool isUser(string username, string password, string usertype)
        {
            // True only when an active user of that type matches the username and the hashed
            // password.
            return getUserFullName(username, password, usertype) != null;
        }

        public void setUserTypes(ComboBox combobox)
        {
            // The combo's items are replaced by the login type names from the database, sorted by
            // name.
            combobox.DataSource = return_query_result("select lg_type_name from login_types order by lg_type_name");
        }

        public bool changeUserLogin(string username, byte[] password, string oldusername, byte[] oldpassword)
        {
            // The passwords arrive as byte arrays and are used exactly as given, without the
            // hashing that userCommand applies. The method returns false when no row matches the
            // old username and password.
            SqlCommand cmd = new SqlCommand(userSql("update {table} set {username}=@username,{password}=@password "
                + "where {username}=@oldusername and {password}=@oldpassword"), conn);
            cmd.Parameters.AddWithValue("@username", username);
            cmd.Parameters.AddWithValue("@password", password);
            cmd.Parameters.AddWithValue("@oldusername", oldusername);
            cmd.Parameters.AddWithValue("@oldpassword", oldpassword);
            return cmd.ExecuteNonQuery() > 0;
        }

        // the full name of the active user of that type with that password, or null
        public string getUserFullName(string username, string password, string usertype)
        {
            SqlCommand cmd = userCommand("select {fullname} from {table} where {username}=@username "
                + "and {password}=@password and {usertype}=@usertype and {state}='active'", username, password, usertype);
            // ExecuteScalar gives null when no row matches, and the cast with as turns both that
            // null and a DBNull name into null.
            return cmd.ExecuteScalar() as string;
        }
    }
}
