using System.IO;
using Gartavo;

/// <summary>Every test runs on one database that this run creates anew from the schema.</summary>
public static class TestDb
{
    public static readonly string File = Path.Combine(Path.GetTempPath(), "gartavo-tests.mdb");
    public static readonly string Registers = Path.Combine(Path.GetTempPath(), "gartavo-registers");

    static TestDb()
    {
        System.IO.File.Delete(File);
        if (Directory.Exists(Registers)) Directory.Delete(Registers, true);
        HSECR.TECR.RootDir = Registers;
        SystemInfo.ConnStr = "Data Source=" + File;
        SystemInfo.db.Open(SystemInfo.ConnStr);
    }

    public static void Ensure() { }

    /// <summary>A register in the list whose memory folder exists (reachable) or not.</summary>
    public static string Register(int macSN, bool reachable)
    {
        SystemInfo.db.ExecSQL("DELETE FROM DI_MacInfo WHERE MacSN = " + macSN);
        SystemInfo.db.ExecSQL(new Base().GetSQL(DBCode.DI_MacInfo, "3", macSN.ToString(), "1", "TCP/IP", "127.0.0.1", "5000", "", "Till " + macSN));
        string folder = Path.Combine(Registers, macSN.ToString());
        if (reachable) Directory.CreateDirectory(folder);
        return folder;
    }
}
