using System.Data;
using System.IO;
using Gartavo;
using Xunit;

public class ExcelIOTests
{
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
