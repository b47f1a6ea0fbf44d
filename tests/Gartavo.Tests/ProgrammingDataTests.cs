using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Gartavo;
using Xunit;

public class ProgrammingDataTests : ScreenTest
{
    public ProgrammingDataTests()
    {
        SystemInfo.db.ExecSQL(new System.Collections.Generic.List<string> { "DELETE FROM SP_DEPT", "DELETE FROM SP_PLU", "DELETE FROM SP_DirectPLU", "DELETE FROM SP_VIP" });
    }

    private void Dept(string id, string name)
    {
        SystemInfo.db.ExecSQL(Pub.GetSQL(DBCode.SPDEPT, "4", id, name, "True", "False", "False", "True", "1.5", "2"));
    }

    private static DataRow Row(string sql)
    {
        return SystemInfo.db.GetDataTable(sql).Rows.Cast<DataRow>().SingleOrDefault();
    }

    [Fact]
    public void DepartmentAddRefusesARepeatedNumberAndEditKeepsItsNumber()
    {
        frmSPDEPT depts = Open<frmSPDEPT>();
        Ui.Run(() => Ui.Click(depts, "ItemAdd"),
            Ui.Fill("txtDEPTID", "5", "txtDEPTName", "Bakery", "txtDEPTprice", "0"), Ui.Message("Saved."),
            Ui.Fill("txtDEPTID", "5", "txtDEPTName", "Again", "txtDEPTprice", "0"), Ui.MessageThenCancel("Dept. no. is already used"));
        Assert.Equal("Bakery", Row("SELECT * FROM SP_DEPT WHERE DEPTID = 5")["DEPTName"]);

        Ui.Run(() => Ui.Click(depts, "ItemEdit"), form =>
        {
            ComboBox tax = Ui.Find<ComboBox>(form, "cbbDEPTTaxName");
            tax.SelectedIndex = tax.Items.Cast<ComboxItem>().ToList().FindIndex(t => t.Value == "3");
            Ui.Find<CheckBox>(form, "chkDEPTRetail").Checked = true;
            Ui.Fill("txtDEPTName", "Bread", "txtDEPTprice", "2.5")(form);
        }, Ui.Message("Saved."));
        DataRow dept = Row("SELECT * FROM SP_DEPT WHERE DEPTID = 5");
        Assert.Equal(("Bread", 3, true, 2.5), ((string)dept["DEPTName"], (int)dept["DEPTTaxID"], (bool)dept["DEPTRetail"], (double)dept["DEPTprice"]));
    }

    [Fact]
    public void DepartmentInUseIsNotDeleted()
    {
        Dept("7", "Fruit");
        Dept("8", "Fish");
        SystemInfo.db.ExecSQL(Pub.GetSQL(DBCode.SPDirectPLUCode, "4", "200", "Apple", "7", "1", "0.5", "0", "0"));
        frmSPDEPT depts = Open<frmSPDEPT>();
        DataGridView grid = Ui.Find<DataGridView>(depts, "dataGrid");

        grid[0, 0].Value = true;
        Ui.Run(() => Ui.Click(depts, "ItemDelete"), Ui.Message("still used"));
        Assert.Equal(2, grid.RowCount);

        grid[0, 0].Value = false;
        grid[0, 1].Value = true;
        Ui.Run(() => Ui.Click(depts, "ItemDelete"), Ui.Message("Dept. no.=8,Department=Fish", DialogResult.Yes));
        Assert.Null(Row("SELECT * FROM SP_DEPT WHERE DEPTID = 8"));
        Assert.Equal(1, grid.RowCount);
    }

    [Fact]
    public void ItemImportRefusesABadRowAndSearchNarrowsTheList()
    {
        Dept("1", "Dairy");
        string file = Sheet("items", new[] { "Item no.", "Item", "Dept. no.", "Price", "Purchase price", "Income", "Stock", "Minimum stock" },
            new[] { "11", "Milk", "1", "1.2", "0.8", "0", "40", "5" }, new[] { "12", "Cheese", "1", "cheap", "3", "0", "10", "2" },
            new[] { "13", "Butter", "1", "2.5", "1.5", "0", "8", "2" });
        frmSPPLU items = Open<frmSPPLU>();

        Ui.Run(() => items.ImportFile(file, "Sheet1"), Ui.Message("2 rows imported, 1 refused.\nRow 4: Price is not correct: \"cheap\"."));
        DataGridView grid = Ui.Find<DataGridView>(items, "dataGrid");
        Assert.Equal(new object[] { "11", "13" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["PLUID"].Value));
        Assert.Equal("Dairy", grid["PLUCategoryName", 0].Value);
        string back = Path.Combine(Path.GetTempPath(), "items-back.xls");
        Ui.Run(() => items.ExportFile(back), Ui.Message("Exported."));
        SystemInfo.db.ExecSQL("DELETE FROM SP_PLU");
        Ui.Run(() => items.ImportFile(back, "Sheet1"), Ui.Message("2 rows imported, 0 refused."));
        Assert.Equal("Dairy", grid["PLUCategoryName", 0].Value);

        Ui.Run(() => Ui.Click(items, "ItemTAG3"), Ui.Fill("txtPLUName", "but", "cbbPLUPrice", ">", "txtPLUPrice", "2"));
        Assert.Equal("13", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["PLUID"].Value);
        Ui.Click(items, "ItemRefresh");
        Assert.Equal(2, grid.RowCount);
    }

    [Fact]
    public void DirectItemIsAddedAndEdited()
    {
        Dept("2", "Drinks");
        frmSPDirectPLU direct = Open<frmSPDirectPLU>();
        Ui.Run(() => Ui.Click(direct, "ItemAdd"), Ui.Fill("txtDirectPLUID", "4901", "txtDirectPLUName", "Tea", "txtDirectPLUPrice", "3", "txtDirectPLUPurchasePrice", "1"), Ui.Message("Saved."));
        Ui.Run(() => Ui.Click(direct, "ItemEdit"), Ui.Fill("txtDirectPLUName", "Green tea", "txtDirectPLUInventory", "12"), Ui.Message("Saved."));
        DataRow row = Row("SELECT * FROM SP_DirectPLU WHERE DPLUID = '4901'");
        Assert.Equal(("Green tea", 2, 3.0, 12.0), ((string)row["DPLUName"], (int)row["DPLUCategory"], (double)row["DPLUPrice"], (double)row["DPLUInventory"]));
    }

    [Fact]
    public void MemberIsAddedAndFoundBySearch()
    {
        frmSPVIP members = Open<frmSPVIP>();
        Ui.Run(() => Ui.Click(members, "ItemAdd"),
            Named("txtVIPName", "Ann", "txtVIPNo", "31", "txtVIPCash", "20"), Ui.Message("Saved."),
            Ui.Fill("txtVIPNo", "32", "txtVIPName", "Bob", "txtVIPPoints", "7", "txtVIPCash", "5"), Ui.Message("Saved."),
            Ui.Close(DialogResult.Cancel));
        Assert.Equal(new object[] { 1, 2 }, new[] { Row("SELECT VIPSerial FROM SP_VIP WHERE VIPNo = '31'")[0], Row("SELECT VIPSerial FROM SP_VIP WHERE VIPNo = '32'")[0] });

        Ui.Run(() => Ui.Click(members, "ItemTAG3"), Ui.Fill("txtVIPPoints", "5", "cbbVIPPoints", ">"));
        DataGridView grid = Ui.Find<DataGridView>(members, "dataGrid");
        Assert.Equal("Bob", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["VIPName"].Value);
        Ui.Run(() => Ui.Click(members, "ItemTAG3"), Ui.Fill("txtVIPName", "ann"));
        Assert.Equal("Ａｎｎ", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["VIPName"].Value);
    }

    /// <summary>Types the name and leaves its box as a user does, then fills the others and presses OK.</summary>
    private static Action<Form> Named(string box, string name, params string[] others)
    {
        return form =>
        {
            TextBox text = Ui.Find<TextBox>(form, box);
            text.Text = name;
            Ui.Leave(text);
            Ui.Fill(others)(form);
        };
    }

    [Fact]
    public void UsbFileWrittenIsReadBackIntoAnEmptyList()
    {
        Dept("12", "Ｆｉｓｈ");
        string stick = Path.Combine(Path.GetTempPath(), "gartavo-usb");
        Directory.CreateDirectory(stick);
        File.Delete(Path.Combine(stick, "PROGDEPT.TXT"));
        frmSPDEPT depts = Open<frmSPDEPT>();
        Ui.Run(() => Ui.Click(depts, "ItemAdd"), Named("txtDEPTName", "Vegetables", "txtDEPTID", "3", "txtDEPTprice", "0"), Ui.Message("Saved."), Ui.Close(DialogResult.Cancel));
        DataGridView grid = Ui.Find<DataGridView>(depts, "dataGrid");
        Func<object[][]> rows = () => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Skip(1).Where(c => c.OwningColumn.Name != "DEPTTaxID").Select(c => c.Value).ToArray()).ToArray();
        object[][] before = rows();
        Assert.Equal("Ｖｅｇｅｔａｂｌｅｓ", before[0][1]);

        Ui.Run(() => Ui.Click(depts, "ItemTAG6"), Ui.PickFolder(stick), Ui.Message("Saved."));
        Assert.Equal(72, new FileInfo(Path.Combine(stick, "PROGDEPT.TXT")).Length);
        SystemInfo.db.ExecSQL("DELETE FROM SP_DEPT");
        Ui.Click(depts, "ItemRefresh");
        Assert.Equal(0, grid.RowCount);

        Ui.Run(() => Ui.Click(depts, "ItemTAG4"), Ui.PickFolder(stick), Ui.Message("2 rows imported, 0 refused."));
        Assert.Equal(before, rows());
    }
}
