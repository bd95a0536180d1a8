using System;
using System.Windows.Forms;

namespace Belsatix
{
    static class Program
    {
        /// <summary>
        /// frmLogin owns the message loop: it shows frmMain, and frmMain's closing shows or closes it.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmLogin());
        }
    }
}
