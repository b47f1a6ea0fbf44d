using System;
using System.Configuration;
using System.IO;

namespace Gartavo
{
    /// <summary>
    /// What the whole program shares: its texts, and the database and register it works on.
    /// </summary>
    public static class SystemInfo
    {
        public static ResText res = new ResText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Texts.ini"));
        public static string ConnStr = ConfigurationManager.ConnectionStrings["Gartavo"].ConnectionString;
        public static DBAccess db = new DBAccess();
        public static HSECR.TECR objECR = new HSECR.TECR();
    }
}
