using System.Windows.Forms;

namespace GarvaTix
{
    public class client_employer_frm : Form
    {
        public client_employer_frm(string employerType)
        {
        }
    }
}
