using System.Windows.Forms;

namespace GarvaTix
{
    public class other_income_source_frm : Form
    {
        public other_income_source_frm()
        {
        }
    }
}
