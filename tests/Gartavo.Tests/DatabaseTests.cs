using System;
using System.Collections.Generic;
using System.Data;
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
    public void CatalogueValueWithAQuoteRoundTrips()
    {
        SystemInfo.db.ExecSQL(Pub.GetSQL(DBCode.CD603, "8", "21", "O'Brien \"x\""));
        DataTableReader dr = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.CD603, "7", "21"));
        Assert.True(dr.Read());
        Assert.Equal("O'Brien \"x\"", dr["TasteName"]);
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
