using System.Collections;

namespace GarvaTix
{
    // the individual client screen's lists, shared with the individual client edit screen
    public class loan_client_indiv_frm
    {
        // '#'-records
        public static ArrayList employersList = new ArrayList();
        public static ArrayList spouseEmployersList = new ArrayList();
        public static ArrayList otherIncomeSourcesList = new ArrayList();
    }
}
