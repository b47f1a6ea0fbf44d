using System.Data;
using System.IO;
using Gartavo;
using Xunit;

public class ExcelIOTests
{
    [Fact]
    public void ExportedTableIsImportedBack()
    {
        DataTable dt = new DataTable();
        dt.Columns.Add("TasteID");
        dt.Columns.Add("TasteName");
        dt.Rows.Add("1", "Sweet");
        dt.Rows.Add("2", "Sour");
        string file = Path.Combine(Path.GetTempPath(), "taste.xls");
        ExcelIO io = new ExcelIO(new Base());

        Assert.True(io.Export("Tastes", dt, file));
        Assert.Equal(new[] { "Sheet1" }, io.getsheetName(file));
        DataTable back = io.Import(file, "Sheet1");

        Assert.Equal(1, io.ReturnStatus);
        Assert.Equal(new[] { "TasteID", "TasteName" }, new[] { back.Columns[0].ColumnName, back.Columns[1].ColumnName });
        Assert.Equal(2, back.Rows.Count);
        Assert.Equal("Sour", back.Rows[1]["TasteName"]);
    }

    [Fact]
    public void MissingSheetIsReported()
    {
        DataTable dt = new DataTable();
        dt.Columns.Add("A");
        string file = Path.Combine(Path.GetTempPath(), "one.xls");
        ExcelIO io = new ExcelIO(new Base());
        io.Export("One", dt, file);

        Assert.Null(io.Import(file, "Nothing"));
        Assert.Equal(-1, io.ReturnStatus);
        Assert.StartsWith("The Excel file could not be read.", io.ReturnMessage);
    }
}
