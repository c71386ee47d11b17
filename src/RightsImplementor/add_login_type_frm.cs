using System.Windows.Forms;

namespace RightsImplementor
{
    public class add_login_type_frm : Form
    {
        public add_login_type_frm(string dbType)
        {
        }
    }
}
