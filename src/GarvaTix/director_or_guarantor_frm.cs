using System.Windows.Forms;

namespace GarvaTix
{
    public class director_or_guarantor_frm : Form
    {
        public ComboBox personel_type_comb = new ComboBox();
        public director_or_guarantor_frm()
        {
        }
    }
}
