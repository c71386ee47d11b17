using System.Windows.Forms;

namespace GarvaTix
{
    public class add_security_type_frm : Form
    {
        public add_security_type_frm(System.Collections.ArrayList securityTypes)
        {
        }
    }
}
