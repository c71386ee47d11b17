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

        public static void loadLiabilityInstitutions(DataSet dset, DataGridViewComboBoxColumn institutionColumn)
        {
        }
    }
}
