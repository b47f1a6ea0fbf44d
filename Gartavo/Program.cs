using System;
using System.Windows.Forms;

namespace Gartavo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SystemInfo.db.Open(SystemInfo.ConnStr);
            Application.Run(new frmMain());
        }
    }
}
