using System.IO;
using Gartavo;

/// <summary>Every test runs on one database that this run creates anew from the schema.</summary>
public static class TestDb
{
    public static readonly string File = Path.Combine(Path.GetTempPath(), "gartavo-tests.mdb");

    static TestDb()
    {
        System.IO.File.Delete(File);
        SystemInfo.ConnStr = "Data Source=" + File;
        SystemInfo.db.Open(SystemInfo.ConnStr);
    }

    public static void Ensure() { }
}
