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
            Application.ThreadException += (s, e) => new Base().ShowErrorMsg(e.Exception);
            SystemInfo.db.Open(SystemInfo.ConnStr);
            new Base().initDecimal(Convert.ToInt32(SystemInfo.db.ExecSQL_GetValue("SELECT ParamCode FROM DI_MacParam WHERE ParamID = 24")));
            Application.Run(new frmMain());
        }
    }
}
