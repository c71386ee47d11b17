using System.Collections;

namespace GarvaTix
{
    // the business client edit screen's list, shared with the individual client edit screen
    public class edit_loan_client_business_frm
    {
        // '#'-records of existing liabilities
        public static ArrayList existingLiabilityList = new ArrayList();
    }
}
