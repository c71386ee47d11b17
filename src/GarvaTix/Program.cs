/*
 * Shows the login dialog and starts the main form only when the login closes with OK; any other
 * result ends the program.
 */
using System;
using System.Windows.Forms;

namespace GarvaTix
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            login_frm login = new login_frm();
            if (login.ShowDialog() == DialogResult.OK)
                Application.Run(new main_frm());
        }
    }
}
