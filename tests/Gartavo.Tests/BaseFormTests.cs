using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Gartavo;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

public class BaseFormTests : ScreenTest
{
    private readonly frmSPTaste taste;

    public BaseFormTests()
    {
        SystemInfo.db.ExecSQL("DELETE FROM SP_Taste");
        taste = new frmSPTaste { MdiParent = main };
        taste.Show();
    }

    private static object TasteName(string id)
    {
        return SystemInfo.db.ExecSQL_GetValue("SELECT TasteName FROM SP_Taste WHERE TasteID = " + id);
    }

    private DataGridView Grid
    {
        get { return Ui.Find<DataGridView>(taste, "dataGrid"); }
    }

    [Fact]
    public void TasteIsAddedEditedAndDeletedFromItsScreen()
    {
        Assert.Equal("Tastes", taste.Text);
        Ui.Run(() => Ui.Click(taste, "ItemAdd"),
            Ui.Fill("txtTasteID", "7", "txtTasteName", "Sweet"), Ui.Message("Saved."),
            Ui.Fill("txtTasteID", "7", "txtTasteName", "Again"), Ui.MessageThenCancel("Taste No. is already used"));
        Assert.Equal("Sweet", TasteName("7"));
        Assert.Equal(1, Grid.RowCount);

        Ui.Run(() => Ui.Click(taste, "ItemEdit"), form =>
        {
            Assert.False(Ui.Find<TextBox>(form, "txtTasteID").Enabled);
            Assert.Equal("Sweet", Ui.Find<TextBox>(form, "txtTasteName").Text);
            Ui.Fill("txtTasteName", "Sour")(form);
        }, Ui.Message("Saved."));
        Assert.Equal("Sour", TasteName("7"));

        Ui.Run(() => Ui.Click(taste, "ItemDelete"), Ui.Message("Taste=Sour", DialogResult.No));
        Assert.Equal("Sour", TasteName("7"));
        Grid[0, 0].Value = true;
        Ui.Run(() => Ui.Click(taste, "ItemDelete"), Ui.Message("Taste No.=7,Taste=Sour", DialogResult.Yes));
        Assert.Null(TasteName("7"));
        Assert.Equal(0, Grid.RowCount);
    }

    [Fact]
    public void ImportRefusesTheBadRowAndExportWritesTheGrid()
    {
        string file = Sheet("tastes-in", new[] { "Taste No.", "TasteName", "", "Note" }, new[] { "8", "Bitter", "", "" }, new[] { "99", "Too far", "", "" }, new[] { "", "Nameless", "", "" });
        HSSFWorkbook book;
        using (FileStream fs = File.OpenRead(file)) book = new HSSFWorkbook(fs);
        ISheet sheet = book.GetSheetAt(0);
        sheet.GetRow(1).RemoveCell(sheet.GetRow(1).GetCell(2));
        sheet.GetRow(4).RemoveCell(sheet.GetRow(4).GetCell(0));
        using (FileStream fs = File.Create(file)) book.Write(fs);

        Ui.Run(() => taste.ImportFile(file, "Sheet1"), Ui.Message("1 rows imported, 2 refused.\nRow 4: Taste No. is not correct: \"99\".\nRow 5: Taste No. is not correct: \"\"."));
        Assert.Equal("Ｂｉｔｔｅｒ", TasteName("8"));
        Assert.Null(TasteName("99"));

        string export = Path.Combine(Path.GetTempPath(), "tastes-out.xls");
        Ui.Run(() => taste.ExportFile(export), Ui.Message("Exported."));
        DataTable back = new ExcelIO(new Base()).Import(export, "Sheet1");
        Assert.Equal(new[] { "Taste No.", "Taste" }, back.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
        Assert.Equal(new object[] { "8", "Ｂｉｔｔｅｒ" }, back.Rows[0].ItemArray);
    }

    [Fact]
    public void ListIsSentToTheCheckedRegister()
    {
        SystemInfo.db.ExecSQL("DELETE FROM DI_MacInfo");
        string till = TestDb.Register(61, true);
        SystemInfo.db.ExecSQL(Pub.GetSQL(DBCode.CD603, "8", "5", "Salty"));
        Ui.Click(taste, "ItemRefresh");
        Ui.Run(() => Ui.Click(taste, "ItemTAG1"), Ui.SendToFirstRegister("OK"));
        Assert.Contains("5\tSalty", File.ReadAllText(Path.Combine(till, "SPTASTE.TXT")));
    }
}
