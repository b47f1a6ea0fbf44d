using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Gartavo;
using Xunit;

/// <summary>The programming dialogs of the SP menu: load, refuse a bad value, save, send.</summary>
public class DialogTests : ScreenTest
{
    private readonly string till;

    public DialogTests()
    {
        SystemInfo.db.ExecSQL("DELETE FROM DI_MacInfo");
        till = TestDb.Register(41, true);
    }

    private static object Value(string sql)
    {
        return SystemInfo.db.ExecSQL_GetValue(sql);
    }

    private string Sent(string file)
    {
        return File.ReadAllText(Path.Combine(till, file));
    }

    /// <summary>Opens a menu item's dialog, runs edit on it, then sends from it (its button1) and cancels it.</summary>
    private void EditThenSend(string item, Action<Form> edit, params Action<Form>[] more)
    {
        Ui.Run(() => main.OpenForm(item), new Action<Form>[] { edit }.Concat(more).ToArray());
        Ui.Run(() => main.OpenForm(item), form =>
        {
            Ui.Find<Button>(form, "button1").PerformClick();
            form.DialogResult = DialogResult.Cancel;
        }, Ui.SendToFirstRegister("OK"));
    }

    [Fact]
    public void EveryItemOfTheProgrammingMenuOpensItsScreen()
    {
        ToolStripMenuItem menu = (ToolStripMenuItem)main.MainMenuStrip.Items["mnuSP"];
        string[] dialogs = { "SPReceiptEdit", "SPExternalReceiptEdit", "SPSettlement", "SPKeyboardAdd", "SPTaxRate", "SPFunctionName", "SPSalesWindow", "SPAdvertisement" };
        foreach (ToolStripMenuItem item in menu.DropDownItems.OfType<ToolStripMenuItem>())
        {
            string name = item.Name.Substring(3);
            if (dialogs.Contains(name))
            {
                Ui.Run(() => item.PerformClick(), form =>
                {
                    Assert.StartsWith("frm" + name, form.GetType().Name);
                    form.DialogResult = DialogResult.Cancel;
                });
            }
            else
            {
                item.PerformClick();
                Assert.Equal("frm" + name, main.ActiveMdiChild.GetType().Name);
                main.ActiveMdiChild.Close();
            }
        }
        Assert.Equal(18, menu.DropDownItems.OfType<ToolStripMenuItem>().Count());
    }

    [Fact]
    public void SettlementRefusesABadRateAndKeepsAQuotedName()
    {
        Ui.Run(() => main.OpenForm("SPSettlement"), form =>
        {
            TextBox rate = Ui.Find<TextBox>(form, "txtExchangeRate3");
            rate.Text = "abc";
            Ui.Leave(rate);
            Ui.Find<Button>(form, "button1").PerformClick();
            form.DialogResult = DialogResult.Cancel;
        }, Ui.Message("Please enter a correct Exchange rate."));
        EditThenSend("SPSettlement", form =>
        {
            Assert.Equal("Card", Ui.Find<TextBox>(form, "txtSettlementName2").Text);
            TextBox rate = Ui.Find<TextBox>(form, "txtExchangeRate2");
            rate.Text = "abc";
            Ui.Leave(rate);
            rate.Text = "1.5";
            Ui.Leave(rate);
            Ui.Fill("txtSettlementName1", "Joe's card")(form);
        }, Ui.Message("Please enter a correct Exchange rate."), Ui.Message("Saved."));
        Assert.Equal("Joe's card", Value("SELECT SettlementName FROM SP_Settlement WHERE SettlementID = 1"));
        Assert.Equal(1.5, Value("SELECT Exchangerate FROM SP_Settlement WHERE SettlementID = 2"));
        Assert.Contains("1\tJoe's card\t0", Sent("SPSETTLEMENT.TXT"));
    }

    [Fact]
    public void TaxRateRefusesABadRateAndIsSaved()
    {
        EditThenSend("SPTaxRate", form =>
        {
            TextBox rate = Ui.Find<TextBox>(form, "txtTaxRate1");
            rate.Text = "x";
            Ui.Leave(rate);
            rate.Text = "5";
            Ui.Leave(rate);
            Ui.Find<CheckBox>(form, "chkHaveTax1").Checked = true;
            Ui.Fill("txtTaxName1", "VAT")(form);
        }, Ui.Message("The rate must be a number"), Ui.Message("Saved."));
        Assert.Equal(new object[] { "VAT", 5.0, true }, SystemInfo.db.GetDataTable("SELECT TaxName, TaxRate, HaveTax FROM SP_Tax WHERE TaxID = 1").Rows[0].ItemArray);
        Assert.Contains("1\tVAT\tFalse\tFalse\tTrue\t5", Sent("SPTAXRATE.TXT"));
    }

    [Fact]
    public void FunctionNamesAndAdvertisementAreSavedAndSent()
    {
        EditThenSend("SPFunctionName", Ui.Fill("txtFunctionName2", "Delivery"), Ui.Message("Saved."));
        Assert.Equal("Delivery", Value("SELECT FunctionName FROM SP_FunctionName WHERE FunctionID = 2"));
        Assert.Contains("2\tDelivery", Sent("SPFUNCTIONNAME.TXT"));

        EditThenSend("SPAdvertisement", Ui.Fill("txtAdvertisementName1", "O'Neil's bakery"), Ui.Message("Saved."));
        Assert.Equal("O'Neil's bakery", Value("SELECT AdvertisementName FROM SP_Advertisement WHERE AdvertisementID = 1"));
        Assert.Contains("1\tO'Neil's bakery", Sent("SPADVERTISEMENT.TXT"));
    }

    [Fact]
    public void KeyIsChangedResetOnlyOnYesAndSent()
    {
        Ui.Run(() => main.OpenForm("SPKeyboardAdd"), form =>
        {
            Button cash = Ui.Find<Button>(form, "button1206");
            Assert.Equal("Cash", cash.Text);
            cash.PerformClick();
            Assert.Equal("Direct item 1", cash.Text);
            cash.PerformClick();
            Ui.Find<Button>(form, "btnOk").PerformClick();
        }, edit =>
        {
            Ui.Find<ComboBox>(edit, "cbbKeyClass").SelectedItem = "Direct items";
            Ui.Find<ComboBox>(edit, "cbbKeyButton").SelectedIndex = 0;
            Ui.Find<Button>(edit, "btnOk").PerformClick();
        }, Ui.Message("Saved."), edit =>
        {
            Assert.Equal(4, Ui.Find<ComboBox>(edit, "cbbKeyClass").SelectedIndex);
            edit.DialogResult = DialogResult.Cancel;
        }, Ui.Message("Saved."));
        Assert.Equal(161, Value("SELECT KeyboardCode FROM SP_Keyboard WHERE ButtonName = 'button1206'"));

        EditThenSend("SPKeyboardAdd", form =>
        {
            Ui.Find<Button>(form, "button10").PerformClick();
            Assert.Equal("Direct item 1", Ui.Find<Button>(form, "button1206").Text);
            Ui.Find<Button>(form, "button10").PerformClick();
            Assert.Equal("Cash", Ui.Find<Button>(form, "button1206").Text);
            form.DialogResult = DialogResult.Cancel;
        }, Ui.Message("Reset every key", DialogResult.No), Ui.Message("Reset every key", DialogResult.Yes), Ui.Message("Saved."));
        Assert.Equal(16, Value("SELECT KeyboardCode FROM SP_Keyboard WHERE ButtonName = 'button1206'"));
        Assert.Contains("button1206\t16\tKVALCASH", Sent("SPKEYBOARDADD.TXT"));
    }

    [Fact]
    public void ReceiptLineNeedsTheLogoItPrints()
    {
        string picture = Path.Combine(Path.GetTempPath(), "logo.png");
        using (Bitmap bitmap = new Bitmap(8, 4)) bitmap.Save(picture, ImageFormat.Png);
        EditThenSend("SPExternalReceiptEdit", form =>
        {
            DataGridView lines = Ui.Find<DataGridView>(form, "dgvLines");
            Assert.Equal(10, lines.RowCount);
            lines["Text", 0].Value = "Thank you";
            lines["TextAlign", 0].Value = "Right";
            lines["TextSize", 0].Value = null;
            lines["Ispic", 1].Value = true;
            Ui.Find<Button>(form, "btnOk").PerformClick();
            ((frmSPReceiptEdit)form).LoadLogo(picture);
            Ui.Find<CheckBox>(form, "chkAutoInvert").Checked = true;
            Ui.Find<Button>(form, "btnOk").PerformClick();
        }, Ui.Message("Please enter a correct Logo."), Ui.Message("Saved."));
        Assert.Equal(new object[] { "Thank you", 2, 0, false }, SystemInfo.db.GetDataTable("SELECT ReceiptText, TextAlign, TextSize, Ispic FROM SP_Receipt WHERE ReceiptKind = 1 AND ReceiptID = 1").Rows[0].ItemArray);
        Assert.Equal(true, Value("SELECT AutoInvert FROM SP_Logo WHERE LogoNo = 2"));
        Assert.NotEqual("", Value("SELECT LogoPic FROM SP_Logo WHERE LogoNo = 2"));
        Assert.Contains("1\t0\tFalse\tThank you\t2\t0", Sent("SPEXTERNALRECEIPTEDIT.TXT"));
    }

    [Fact]
    public void SalesWindowNeedsANumber()
    {
        Ui.Run(() => main.OpenForm("SPSalesWindow"), form =>
        {
            Ui.Fill("txtSalesWindowName", "Ｂａｒ")(form);
            Ui.Fill("txtSalesWindowID", "2")(form);
        }, Ui.Message("Please enter a correct Window no."), Ui.Message("Saved."));
        Assert.Equal("Ｂａｒ", Value("SELECT SalesWindowName FROM SP_SalesWindow WHERE SalesWindowID = 2"));
    }
}
