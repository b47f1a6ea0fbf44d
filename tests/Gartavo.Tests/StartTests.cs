using System.Linq;
using System.Windows.Forms;
using Gartavo;
using Xunit;

public class StartTests
{
    [Fact]
    public void StartupReturnsThroughTheRuntimeStandIn()
    {
        InfaceGartavo.Startup();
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
