using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Gartavo;
using Xunit;

public class ProgrammingData2Tests : ScreenTest
{
    public ProgrammingData2Tests()
    {
        SystemInfo.db.ExecSQL(new System.Collections.Generic.List<string> { "DELETE FROM SP_Cashier", "DELETE FROM SP_SalesPerson", "DELETE FROM SP_FoundingCustomer", "DELETE FROM SP_Signing", "DELETE FROM SP_Packages", "DELETE FROM SP_PLU" });
    }

    private static object Value(string sql)
    {
        return SystemInfo.db.ExecSQL_GetValue(sql);
    }

    /// <summary>Adds through the screen's dialog (a bad value first), edits the row, then deletes it.</summary>
    private static void AddEditDelete(Form list, string[] bad, string badMessage, string[] good, string[] edit, Func<object> name)
    {
        Ui.Run(() => Ui.Click(list, "ItemAdd"), form =>
        {
            Ui.Fill(bad)(form);
            Ui.Fill(good)(form);
        }, Ui.Message(badMessage), Ui.Message("Saved."), Ui.Close(DialogResult.Cancel));
        Ui.Run(() => Ui.Click(list, "ItemEdit"), Ui.Fill(edit), Ui.Message("Saved."));
        Assert.Equal(edit[edit.Length - 1], name());
        Ui.Run(() => Ui.Click(list, "ItemDelete"), Ui.Message(edit[edit.Length - 1], DialogResult.Yes));
        Assert.Null(name());
    }

    [Fact]
    public void CashierIsAddedEditedDeletedAndImported()
    {
        frmSPCashier cashiers = Open<frmSPCashier>();
        AddEditDelete(cashiers, new[] { "txtCashierID", "51" }, "Please enter a correct Cashier no.",
            new[] { "txtCashierID", "5", "txtCashierName", "Ann", "txtCashierPWD", "1234" }, new[] { "txtCashierName", "Anna" },
            () => Value("SELECT CashierName FROM SP_Cashier WHERE CashierID = 5"));

        string file = Sheet("cashiers", new[] { "Cashier no.", "Cashier", "Password" }, new[] { "6", "Bob", "" }, new[] { "60", "Carl", "1" });
        Ui.Run(() => cashiers.ImportFile(file, "Sheet1"), Ui.Message("1 rows imported, 1 refused.\nRow 4: Cashier no. is not correct: \"60\"."));
        Assert.Equal("0", Value("SELECT CashierPWD FROM SP_Cashier WHERE CashierID = 6"));
    }

    [Fact]
    public void SalesPersonIsAddedEditedAndDeleted()
    {
        AddEditDelete(Open<frmSPSalesPerson>(), new[] { "txtSalesPersonID", "101" }, "Please enter a correct Sales person no.",
            new[] { "txtSalesPersonID", "9", "txtSalesPersonName", "Dan" }, new[] { "txtSalesPersonName", "Daniel" },
            () => Value("SELECT SalesPersonName FROM SP_SalesPerson WHERE SalesPersonID = 9"));
    }

    [Fact]
    public void FoundingCustomerIsAddedEditedAndDeleted()
    {
        AddEditDelete(Open<frmSPFoundingCustomer>(), new[] { "txtFoundingCustomerID", "" }, "Please enter a correct Customer no.",
            new[] { "txtFoundingCustomerID", "70", "txtFoundingCustomerName", "Acme" }, new[] { "txtFoundingCustomerName", "Acme Ltd" },
            () => Value("SELECT FoundingCustomerName FROM SP_FoundingCustomer WHERE FoundingCustomerID = 70"));
    }

    [Fact]
    public void SigningIsAddedEditedDeletedAndImported()
    {
        frmSPSigning signing = Open<frmSPSigning>();
        AddEditDelete(signing, new[] { "txtSigningID", "0" }, "Please enter a correct Signing no.",
            new[] { "txtSigningID", "3", "txtSigningName", "Staff" }, new[] { "txtSigningName", "Staff meal" },
            () => Value("SELECT SigningName FROM SP_Signing WHERE SigningID = 3"));

        string file = Sheet("signing", new[] { "SigningID", "SigningName" }, new[] { "4", "Guest" }, new[] { "x", "Bad" });
        Ui.Run(() => signing.ImportFile(file, "Sheet1"), Ui.Message("1 rows imported, 1 refused.\nRow 4: Signing no. is not correct: \"x\"."));
        Assert.Equal("Ｇｕｅｓｔ", Value("SELECT SigningName FROM SP_Signing WHERE SigningID = 4"));
    }

    [Fact]
    public void SetMealTakesOnlyKnownItemsAndIsImported()
    {
        SystemInfo.db.ExecSQL(Pub.GetSQL(DBCode.PLU, "4", "101", "Rice", "", "1", "0", "0", "0", "0"));
        SystemInfo.db.ExecSQL(Pub.GetSQL(DBCode.PLU, "4", "102", "Soup", "", "1", "0", "0", "0", "0"));
        frmSPPackages meals = Open<frmSPPackages>();
        Ui.Run(() => Ui.Click(meals, "ItemAdd"), form =>
        {
            Ui.Find<NumericUpDown>(form, "nudPackagesItem").Value = 2;
            Ui.Find<NumericUpDown>(form, "nudPackagesPLUNo2").Value = 3;
            Ui.Fill("txtPackagesID", "8", "txtPackagesName", "Lunch", "txtPackagesprice", "9.5", "txtPackagesPLUID1", "101", "txtPackagesPLUID2", "999")(form);
            Ui.Fill("txtPackagesPLUID2", "102")(form);
        }, Ui.Message("Please enter a correct Item no."), Ui.Message("Saved."), Ui.Close(DialogResult.Cancel));
        DataRow meal = SystemInfo.db.GetDataTable("SELECT * FROM SP_Packages WHERE PackagesID = 8").Rows[0];
        Assert.Equal(("Lunch", 2, "101", "102", 3, 9.5), ((string)meal["PackagesName"], (int)meal["PackagesItem"], (string)meal["PackagesPLUID1"], (string)meal["PackagesPLUID2"], (int)meal["PackagesPLUNo2"], (double)meal["Packagesprice"]));

        Ui.Run(() => Ui.Click(meals, "ItemEdit"), Ui.Fill("txtPackagesName", "Dinner"), Ui.Message("Saved."));
        Assert.Equal("Dinner", Value("SELECT PackagesName FROM SP_Packages WHERE PackagesID = 8"));

        string file = Sheet("meals", new[] { "PackagesID", "PackagesName", "Packagesprice", "PackagesItem", "PackagesPLUID1", "PackagesPLUNo1" },
            new[] { "9", "Tea set", "4", "1", "101", "1" }, new[] { "10", "Too big", "4", "11", "101", "1" });
        Ui.Run(() => meals.ImportFile(file, "Sheet1"), Ui.Message("1 rows imported, 1 refused.\nRow 4: Items is not correct: \"11\"."));
        Assert.Equal(2, Ui.Find<DataGridView>(meals, "dataGrid").RowCount);
    }
}
