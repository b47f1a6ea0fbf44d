using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Threading;
using Gartavo;
using Xunit;

public class DatabaseTests
{
    private readonly Base Pub = new Base();

    public DatabaseTests()
    {
        TestDb.Ensure();
    }

    private DataTable Rows(string sql)
    {
        return SystemInfo.db.GetDataTable(sql);
    }

    [Fact]
    public void NewDatabaseFileIsCreatedFromTheSchema()
    {
        Assert.True(System.IO.File.Exists(TestDb.File));
        Assert.Equal(0L, Convert.ToInt64(SystemInfo.db.ExecSQL_GetValue("SELECT count(*) FROM SP_Taste WHERE TasteID = 0")));
    }

    [Fact]
    public void CatalogueValueWithAQuoteRoundTrips()
    {
        SystemInfo.db.ExecSQL(Pub.GetSQL(DBCode.CD603, "8", "21", "O'Brien \"x\""));
        DataTableReader dr = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.CD603, "7", "21"));
        Assert.True(dr.Read());
        Assert.Equal("O'Brien \"x\"", dr["TasteName"]);
    }

    [Fact]
    public void AccessSyntaxIsRewritten()
    {
        CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
        try
        {
            foreach (DateTime d in new[] { new DateTime(2025, 12, 31, 9, 0, 0), new DateTime(2026, 1, 5, 10, 0, 0), new DateTime(2026, 2, 3, 8, 0, 0) })
            {
                SystemInfo.db.ExecSQL("INSERT INTO SY_Log (LogTime, LogForm) VALUES (#" + d + "#, 'range')");
            }
            DataTable inRange = Rows("SELECT LogTime FROM SY_Log WHERE LogForm = \"range\" AND LogTime > #" + new DateTime(2026, 1, 1) + "# AND LogTime < #" + new DateTime(2026, 2, 1) + "#");
            Assert.Equal(new DateTime(2026, 1, 5, 10, 0, 0), Assert.Single(inRange.Select())["LogTime"]);
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = culture;
        }

        SystemInfo.db.ExecSQL(new List<string> { Pub.GetSQL(DBCode.CD603, "8", "11", "Hot"), Pub.GetSQL(DBCode.CD603, "8", "12", "Mild") });
        Assert.Equal(11, Convert.ToInt32(Assert.Single(Rows("SELECT TasteID FROM SP_Taste WHERE TasteID > 10 AND TasteID < 13 AND TasteID mod 2 = 1").Select())[0]));
        DataTable iif = Rows("SELECT IIf(TasteID=11, TasteName) AS n FROM SP_Taste WHERE TasteID IN (11, 12) ORDER BY TasteID");
        Assert.Equal(new object[] { "Hot", DBNull.Value }, new[] { iif.Rows[0][0], iif.Rows[1][0] });
        Assert.False(Pub.ValueToBool(Rows("SELECT cbool(\"false\") AS SelectCheck FROM SP_Taste WHERE TasteID = 11").Rows[0][0]));
        Assert.True(Pub.ValueToBool(Rows("SELECT cbool(\"true\") AS SelectCheck FROM SP_Taste WHERE TasteID = 11").Rows[0][0]));
    }

    [Fact]
    public void FailingStatementLeavesNothingOfItsList()
    {
        SystemInfo.db.ExecSQL(Pub.GetSQL(DBCode.CD603, "8", "25", "Salt"));
        List<string> sqls = new List<string> { Pub.GetSQL(DBCode.CD603, "8", "26", "Pepper"), Pub.GetSQL(DBCode.CD603, "8", "25", "Again") };

        Assert.ThrowsAny<Exception>(() => SystemInfo.db.ExecSQL(sqls));
        Assert.Equal(0, Rows(Pub.GetSQL(DBCode.CD603, "7", "26")).Rows.Count);
    }

    [Fact]
    public void LogRowShowsTheStatementWithItsValues()
    {
        SystemInfo.db.WriteSYLog("Log test", "Add", Pub.GetSQL(DBCode.CD603, "9", "Sour'ish", "3"));
        DataRow row = Rows("SELECT * FROM SY_Log WHERE LogForm = 'Log test'").Rows[0];
        Assert.Equal("Add", row["LogOprt"]);
        Assert.Equal("UPDATE SP_Taste SET TasteName = 'Sour''ish' WHERE TasteID = '3'", row["LogText"]);
        Assert.True(DateTime.Now - (DateTime)row["LogTime"] < TimeSpan.FromMinutes(1));
    }
}
