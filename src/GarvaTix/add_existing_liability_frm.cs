using System.Windows.Forms;

namespace GarvaTix
{
    public class add_existing_liability_frm : Form
    {
        public add_existing_liability_frm(string mode)
        {
        }
    }
}
