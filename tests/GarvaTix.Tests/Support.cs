using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GarvaTix.Tests
{
    // Drives the program's own forms and classes against the database behind the SQL Server stand-in.
    static class Support
    {
        // logs in as the login form does, through the seeded Supervisor or a user of the given type
        public static void Login(string usertype = "Supervisor")
        {
            dbase.usertype = usertype;
            dbase.user_fname = "Test " + usertype;
        }

        static SqlCommand Command(string sql, object[] values)
        {
            SqlCommand cmd = new SqlCommand(sql, new dbase().conn);
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return cmd;
        }

        public static int Sql(string sql, params object[] values)
        {
            using (SqlCommand cmd = Command(sql, values))
                return cmd.ExecuteNonQuery();
        }

        public static object Scalar(string sql, params object[] values)
        {
            using (SqlCommand cmd = Command(sql, values))
                return cmd.ExecuteScalar();
        }

        public static DataTable Table(string sql, params object[] values)
        {
            DataTable table = new DataTable();
            using (SqlCommand cmd = Command(sql, values))
                new SqlDataAdapter(cmd).Fill(table);
            return table;
        }

        // Runs the action. Each message box shown meanwhile is closed and its text returned; each other
        // form shown modally meanwhile is handed to onDialog, which fills and closes it.
        public static List<string> Messages(Action action, Action<Form> onDialog = null)
        {
            List<string> texts = new List<string>();
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (seen.Contains(form) || !form.Visible)
                        continue;
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        seen.Add(form);
                        texts.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                        form.Close();
                    }
                    else if (form.Modal)
                    {
                        seen.Add(form);
                        // after this tick, so that the timer goes on while onDialog shows message boxes
                        Form dialog = form;
                        dialog.BeginInvoke(new Action(() =>
                        {
                            if (onDialog != null)
                                onDialog(dialog);
                            else
                                dialog.Close();
                        }));
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        // a private field (a form's control, a list) by reflection
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).GetValue(owner);
        }

        // shows the form (PerformClick needs it shown) and clicks the named button
        public static void Click(Form form, string button)
        {
            if (!form.Visible)
                form.Show();
            Application.DoEvents();
            Field<Button>(form, button).PerformClick();
            Application.DoEvents();
        }
    }
}
