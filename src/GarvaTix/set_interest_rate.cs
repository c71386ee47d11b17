/*
 * Lets a user set an annual interest rate for a named plan. On load, the plan box is filled with
 * the names of active policies. On Set, the typed percentage is parsed and converted to a daily
 * rate, then sent with the plan name to the setInterestRate stored procedure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace GarvaTix
{
    public partial class set_interest_rate : Form
    {
        public set_interest_rate()
        {
            InitializeComponent();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try {

                double annual_rate = double.Parse(new_rate.Text);
                // Turns a yearly percentage into a daily fraction by dividing by 100 and by 365:
                // 10 gives 10 / 36500 ≈ 0.000274. Input that double.Parse rejects throws and lands
                // in the catch.
                double daily_rate = annual_rate / 36500.0;

                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "setInterestRate";
                cmd.Parameters.AddWithValue("@annual_rate",SqlDbType.Float).Value = annual_rate;
                cmd.Parameters.AddWithValue("@daily_rate", SqlDbType.Float).Value = daily_rate;
                cmd.Parameters.Add("@plan_name", SqlDbType.VarChar).Value = this.plan_name.Text;

                dbase db = new dbase();
                cmd.Connection = db.conn;

                // Success is judged only by the affected-row count the procedure reports; zero
                // rows shows the failure message.
                if (cmd.ExecuteNonQuery() > 0)
                {
                    dbase.msg("New Interest Rate successfully recorded.", "Success", 1);
                }
                else
                {
                    dbase.msg("System failed in setting new interest rate.\nUnexpected error occured.", "Failure", 0);
                }

            }catch(Exception ex){dbase.msg(ex.Message,"",0);}
        }

        private void set_interest_rate_Load(object sender, EventArgs e)
        {
            setPolicies(this.plan_name);
        }

        public static void setPolicies(ComboBox policies_comb) {
            dbase db = new dbase();

            string sql = "select distinct policy_name from policies where policy_state='active'";
            policies_comb.DataSource = db.return_query_result(sql);

        }
    }
}
