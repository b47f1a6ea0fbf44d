using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Gartavo;
using Xunit;

public class RegisterTests : ScreenTest
{
    public RegisterTests()
    {
        SystemInfo.db.ExecSQL("DELETE FROM DI_MacInfo");
    }

    private static int LogRows(string oprt)
    {
        return Convert.ToInt32(SystemInfo.db.ExecSQL_GetValue("SELECT count(*) FROM SY_Log WHERE LogOprt = '" + oprt + "'"));
    }

    [Fact]
    public void RegisterIsAddedRefusingAWrongAddressAndEdited()
    {
        Form list = main.OpenForm("DIMacInfo");
        Ui.Run(() => Ui.Click(list, "ItemAdd"), form =>
        {
            Ui.Fill("txtMacSN", "41", "txtMacTypeID", "1", "txtMacIP", "127.0.0", "txtMacPort", "5000", "txtMacDesc", "True")(form);
            Ui.Fill("txtMacIP", "127.0.0.1")(form);
        }, Ui.Message("Please enter a correct IP address."), Ui.Message("Saved."));
        Assert.Equal(1, Ui.Find<DataGridView>(list, "dataGrid").RowCount);

        Ui.Run(() => Ui.Click(list, "ItemEdit"), form =>
        {
            Assert.False(Ui.Find<TextBox>(form, "txtMacSN").Enabled);
            Ui.Fill("txtMacPort", "5001")(form);
        }, Ui.Message("Saved."));
        DataRow till = SystemInfo.db.GetDataTable("SELECT * FROM DI_MacInfo WHERE MacSN = 41").Rows[0];
        Assert.Equal(("127.0.0.1", "5001", "True"), (till["MacIP"].ToString(), till["MacPort"].ToString(), till["MacDesc"].ToString()));
    }

    [Fact]
    public void ClockAndClearingRunOnTheCheckedRegistersWithAResultEach()
    {
        string till = TestDb.Register(11, true);
        TestDb.Register(12, false);
        File.WriteAllText(Path.Combine(till, "SALES.TXT"), "x");
        Form list = main.OpenForm("DIMacInfo");
        DataGridView grid = Ui.Find<DataGridView>(list, "dataGrid");
        Assert.Equal(2, grid.RowCount);
        grid[0, 0].Value = true;
        grid[0, 1].Value = true;

        Ui.Click(list, "ItemTAG1");
        Assert.StartsWith("Set clock: OK", grid[9, 0].Value.ToString());
        Assert.StartsWith("Set clock: No answer from register 12", grid[9, 1].Value.ToString());
        Assert.StartsWith(DateTime.Now.ToString("yyyy-MM-dd"), File.ReadAllText(Path.Combine(till, "CLOCK.TXT")));
        Assert.Equal(1, LogRows("Set clock"));

        Ui.Run(() => Ui.Click(list, "ItemTAG4"), Ui.Message("Clear the sales records", DialogResult.No));
        Assert.True(File.Exists(Path.Combine(till, "SALES.TXT")));
        Ui.Run(() => Ui.Click(list, "ItemTAG4"), Ui.Message("Clear the sales records", DialogResult.Yes));
        Assert.False(File.Exists(Path.Combine(till, "SALES.TXT")));
        Assert.StartsWith("Clear sales: OK", grid[9, 0].Value.ToString());
        Assert.StartsWith("Clear sales: No answer", grid[9, 1].Value.ToString());
    }

    [Fact]
    public void SalesDataFetchedFromARegisterLandsInTheSalesTables()
    {
        Form empty = main.OpenForm("DIMacInfo");
        Ui.Run(() => Ui.Click(empty, "ItemTAG2"), Ui.Message("Check the registers to work on."));
        empty.Close();
        string till = TestDb.Register(21, true);
        File.WriteAllText(Path.Combine(till, "SALES.TXT"),
            "[RPT_Sales]\r\nRPTNo\tSalTime\tSalAttr\tSalCnam\tSalSnam\tSalTota\r\n7\t2026-12-01 09:30:00\t0\tAnn\tFront\t12.5\r\n"
            + "[RPT_SalesBase]\r\nRPTNo\tBaseNo\tSalClas\tSalCode\tSalName\tquty\tcash\r\n7\t1\t257\t1001\tBread\t2\t5\r\n7\t2\t257\t1002\tMilk\t1\t7.5\r\n");
        Form list = main.OpenForm("DIMacInfo");

        Ui.Run(() => Ui.Click(list, "ItemTAG2"), Ui.Fill(), Ui.Message("3 records fetched from register 21."));
        Ui.Run(() => Ui.Click(list, "ItemTAG2"), Ui.Fill(), Ui.Message("3 records fetched"));

        DataTable sales = SystemInfo.db.GetDataTable("SELECT * FROM RPT_Sales WHERE MacSN = 21");
        Assert.Equal(("Ann", 12.5, new DateTime(2026, 12, 1, 9, 30, 0)), ((string)sales.Rows[0]["SalCnam"], (double)sales.Rows[0]["SalTota"], (DateTime)sales.Rows[0]["SalTime"]));
        Assert.Equal(12.5, Convert.ToDouble(SystemInfo.db.ExecSQL_GetValue("SELECT sum(cash) FROM RPT_SalesBase WHERE MacSN = 21 AND RPTNo = 7")));
    }

    [Fact]
    public void ParametersAreSavedByPositionAndSentToARegister()
    {
        string till = TestDb.Register(31, true);
        Ui.Run(() => main.OpenForm("DIMacParam"), form =>
        {
            Ui.Find<NumericUpDown>(form, "nudSaleDecimal").Value = 3;
            Ui.Find<ComboBox>(form, "cbbVIPSearchWay").SelectedIndex = 1;
            Ui.Find<TextBox>(form, "txtReceiptMacID").Text = "42";
            Ui.Find<Button>(form, "btnOk").PerformClick();
        }, Ui.Message("Saved."));
        DataTable param = SystemInfo.db.GetDataTable(new Base().GetSQL(DBCode.MacParam, "0"));
        Assert.Equal(61, param.Rows.Count);
        Assert.Equal(new object[] { "42", "3", "1" }, new[] { param.Rows[2]["ParamCode"], param.Rows[23]["ParamCode"], param.Rows[60]["ParamCode"] });
        Assert.Equal("f3", RepInfo.DecimalFt);

        Ui.Run(() => main.OpenForm("DIMacParam"), form =>
        {
            Assert.Equal(3m, Ui.Find<NumericUpDown>(form, "nudSaleDecimal").Value);
            Ui.Find<Button>(form, "button1").PerformClick();
            form.DialogResult = DialogResult.Cancel;
        }, send =>
        {
            Ui.Find<DataGridView>(send, "dataGrid")[0, 0].Value = true;
            Ui.Click(send, "ItemTAG1");
            Assert.StartsWith("Start: OK", Ui.Find<DataGridView>(send, "dataGrid")[9, 0].Value.ToString());
            send.Close();
        });
        string[] sent = File.ReadAllLines(Path.Combine(till, "DIMACPARAM.TXT"));
        Assert.Equal(new[] { "[DIMacParam]", "ParamID\tParamName\tParamCode" }, sent.Take(2));
        Assert.Equal("24\tSaleDecimal\t3", sent[25]);
    }
}
