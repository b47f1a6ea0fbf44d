using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Gartavo;
using Xunit;

/// <summary>The reports on sales that a register holds (register 51 of the stand-in).</summary>
public class ReportTests : ScreenTest
{
    private const string Sales = "[RPT_Sales]\nRPTNo\tSalTime\tSalAttr\tSalCnam\tSalSnam\tSalTota\n"
        + "1\t2026-12-02 10:15:00\t0\tO'Brien\tFront\t12.5\n2\t2026-12-03 18:40:00\t0\tAnn\tBar\t20\n3\t2026-11-20 09:00:00\t0\tAnn\tFront\t99\n"
        + "[RPT_SalesBase]\nRPTNo\tBaseNo\tSalClas\tSalAttr\tSalCode\tSalName\tDEPTName\tquty\tPLU_quty\tcash\tSalCash\tCancelOrder\n"
        + "1\t1\t257\t0\t1001\tBread\tBakery\t2\t2\t5\t5\t0\n1\t2\t257\t0\t4901\tTea\tDrinks\t1\t1\t7.5\t7.5\t0\n"
        + "2\t1\t257\t0\t1001\tBread\tBakery\t4\t4\t10\t10\t0\n2\t2\t258\t0\t0\tDrinks\tDrinks\t1\t1\t10\t10\t0\n"
        + "3\t1\t257\t0\t1001\tBread\tBakery\t40\t40\t99\t99\t0\n";
    private const string Reports = "[RPT_CAT]\nRPTNo\tRPTTime\tCATName\tquty\tcash\n1\t2026-12-03 20:00\tBakery\t6\t15\n"
        + "[RPT_DPLU]\nRPTNo\tRPTTime\tDPLUName\tquty\tcash\n1\t2026-12-03 20:00\tTea\t1\t7.5\n"
        + "[RPT_Cash]\nRPTNo\tRPTTime\tCashName\tquty\tcash\n1\t2026-12-03 20:00\tAnn\t1\t20\n";

    public ReportTests()
    {
        new Base().initDecimal(2);
        SystemInfo.db.ExecSQL(new System.Collections.Generic.List<string> { "DELETE FROM RPT_Sales", "DELETE FROM RPT_SalesBase", "DELETE FROM RPT_CAT", "DELETE FROM RPT_DPLU", "DELETE FROM RPT_Cash", "DELETE FROM DI_MacInfo", "DELETE FROM SP_DirectPLU" });
        string till = TestDb.Register(51, true);
        File.WriteAllText(Path.Combine(till, "SALES.TXT"), Sales);
        File.WriteAllText(Path.Combine(till, "REPORT.TXT"), Reports);
    }

    private static string[] Shown(Form report)
    {
        return Ui.Find<DataGridView>(report, "Grid").Rows.Cast<DataGridViewRow>()
            .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
    }

    /// <summary>Sets the dates, narrows by name and code, and refreshes.</summary>
    private static string[] Show(Form report, DateTime start, DateTime end, string name = "", string code = "")
    {
        Ui.Find<DateTimePicker>(report, "dtpStart").Value = start;
        Ui.Find<DateTimePicker>(report, "dtpEnd").Value = end;
        Ui.Find<TextBox>(report, "txtSearch").Text = name;
        Ui.Find<TextBox>(report, "txtSearchID").Text = code;
        Ui.Click(report, "ItemRefresh");
        return Shown(report);
    }

    private static Form Fetched(Form report)
    {
        Ui.Run(() => Ui.Click(report, "ItemTAG2"), send =>
        {
            Ui.Find<DataGridView>(send, "dataGrid")[0, 0].Value = true;
            Ui.Click(send, "ItemTAG1");
        });
        return report;
    }

    private static readonly DateTime December = new DateTime(2026, 12, 1), January = new DateTime(2027, 1, 1);

    [Fact]
    public void DepartmentReportShowsFetchedSalesByDepartment()
    {
        Form report = Fetched(main.OpenForm("ReportCAT"));
        Assert.Equal("2026-12-03 20:00", Ui.Find<ComboBox>(report, "cbbTime").Text);
        Assert.Equal(new[] { "51|Bakery|6.00|15.00", "51|Drinks|2.00|17.50" }, Show(report, December, January));
        Assert.True(Ui.Find<ToolStrip>(report, "tsTool").Items["ItemExport"].Available);
        string file = Path.Combine(Path.GetTempPath(), "departments.xls");
        Ui.Run(() => ((frmBaseMDIChildGrid)report).ExportFile(file), Ui.Message("Exported."));
        System.Data.DataTable exported = new ExcelIO(new Base()).Import(file, "Sheet1");
        Assert.Equal(new object[] { "51", "Drinks", "2.00", "17.50" }, exported.Rows[1].ItemArray);
        Assert.Equal("Amount", exported.Columns[3].ColumnName);
        Assert.Equal(new[] { "51|Bakery|46.00|114.00" }, Show(report, new DateTime(2026, 11, 1), January, "Bak"));
        Assert.Empty(Show(report, January, January.AddDays(1)));
        Fetched(report);
        Assert.Equal(new[] { "51|Bakery|6.00|15.00", "51|Drinks|2.00|17.50" }, Show(report, December, January));
    }

    [Fact]
    public void CashierReportCountsReceiptsAndFindsANameWithAQuote()
    {
        Form report = Fetched(main.OpenForm("ReportCashier"));
        Assert.Equal(new[] { "51|Ann|1|20.00", "51|O'Brien|1|12.50" }, Show(report, December, January));
        Assert.Equal(new[] { "51|O'Brien|1|12.50" }, Show(report, December, January, "O'B"));
        Assert.Equal(new[] { "51|Ann|2|119.00" }, Show(report, new DateTime(2026, 11, 1), January, "Ann"));
        CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
        try
        {
            Assert.Equal(new[] { "51|Ann|1|20.00" }, Show(report, December, January, "Ann"));
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = culture;
        }
    }

    [Fact]
    public void DirectItemReportShowsTheSalesOfDirectItems()
    {
        SystemInfo.db.ExecSQL(new Base().GetSQL(DBCode.SPDirectPLUCode, "4", "4901", "Tea", "2", "7.5", "3", "0", "0"));
        Form report = Fetched(main.OpenForm("ReportDPLU"));
        Assert.Equal(new[] { "51|Tea|1.00|7.50" }, Show(report, December, January));
        Assert.Equal(new[] { "51|Tea|1.00|7.50" }, Show(report, December, January, "ea", "4901"));
        Assert.Empty(Show(report, December, January, "", "1001"));
    }

    [Fact]
    public void SalesCountNarrowsByClassCashierWithAQuoteAndDates()
    {
        RegisterFile.Load(Encoding.UTF8.GetBytes(Sales), 51, "RPT_Sales", "RPT_SalesBase");
        Form report = main.OpenForm("ReportSalesCount");
        ComboBox cashier = Ui.Find<ComboBox>(report, "cbbCnam"), cls = Ui.Find<ComboBox>(report, "cbbClass");
        Func<DateTime, DateTime, string[]> show = (start, end) =>
        {
            Ui.Find<DateTimePicker>(report, "dtpStart").Value = start;
            Ui.Find<DateTimePicker>(report, "dtpEnd").Value = end;
            Ui.Click(report, "ItemRefresh");
            return Shown(report);
        };
        Assert.Equal(4, show(December, January).Length);
        cashier.SelectedItem = "O'Brien";
        Assert.Equal(new[] { "51|Front|O'Brien|1001|Bread|2|5", "51|Front|O'Brien|4901|Tea|1|7.5" }, show(December, January));
        cashier.SelectedIndex = 0;
        cls.SelectedIndex = cls.Items.Cast<RepItem>().ToList().FindIndex(i => i.Value == RepItem.TCLSDEPT);
        Assert.Equal(new[] { "51|Bar|Ann|0|Drinks|1|10" }, show(December, January));
        Assert.Empty(show(January, January.AddDays(1)));
    }
}
