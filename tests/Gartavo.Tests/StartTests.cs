using System;
using System.Linq;
using System.Windows.Forms;
using Gartavo;
using Xunit;

public class StartTests
{
    [Fact]
    public void AnErrorInAScreenIsShownAndTheProgramGoesOn()
    {
        TestDb.Ensure();
        Timer start = new Timer { Interval = 50 };
        start.Tick += (s, e) =>
        {
            start.Stop();
            frmMain main = Application.OpenForms.OfType<frmMain>().Last();
            try
            {
                Form report = main.OpenForm("ReportSalesCount");
                ComboBox cashier = Ui.Find<ComboBox>(report, "cbbCnam");
                cashier.SelectedIndex = -1;
                cashier.Text = "Nobody";
                Ui.Click(report, "ItemRefresh");
                main.Close();
            }
            catch (Exception ex)
            {
                // What the message loop does with an exception that a click's handler lets through.
                Application.OnThreadException(ex);
            }
        };
        start.Start();
        Ui.Run(() => typeof(frmMain).Assembly.EntryPoint.Invoke(null, null), form =>
        {
            frmMain main = Application.OpenForms.OfType<frmMain>().Last();
            main.BeginInvoke(new Action(() =>
            {
                try
                {
                    Assert.IsType<frmSPDEPT>(main.OpenForm("SPDEPT"));
                }
                finally
                {
                    main.Close();
                }
            }));
            Ui.Message("Object reference not set")(form);
        });
    }

    [Fact]
    public void MainWindowOpensWithItsMenu()
    {
        using (frmMain main = new frmMain())
        {
            main.Show();
            Assert.True(main.IsMdiContainer);
            Assert.NotNull(main.MainMenuStrip);
            Assert.True(main.MainMenuStrip.Visible);
            Assert.Equal(new[] { "Programming", "Registers", "Reports", "Attendance", "HR", "Payroll" },
                main.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
        }
    }
}
