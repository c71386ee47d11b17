using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace GarvaTix
{
    // the business client screen's lists, shared with the loan and individual client screens
    public class loan_client_business_frm
    {
        // '#'-records of directors and guarantors
        public static ArrayList directorsList = new ArrayList();
        public static ArrayList existingLiabilityList = new ArrayList();

        // loads the institutions into dset's "BankInfo" table and lists their names in the column
        public static void loadLiabilityInstitutions(DataSet dset, DataGridViewComboBoxColumn institutionColumn)
        {
            new dbase().moveData("select * from clients_bankers order by institution_name", "BankInfo", dset);
            institutionColumn.Items.Clear();
            foreach (DataRow row in dset.Tables["BankInfo"].Rows)
                institutionColumn.Items.Add(row["institution_name"].ToString());
        }
    }
}
