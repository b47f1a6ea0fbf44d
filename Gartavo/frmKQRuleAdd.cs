/*
 * Dialog starting with loaded false and storing title, CurrentOprt and SysID before
 * InitializeComponent, after InfaceGartavo.Startup runs.
 */
namespace Gartavo;

public partial class frmKQRuleAdd : frmBaseDialog
{
	public frmKQRuleAdd(string title, string currentOprt, string sysID)
	{
		components = null;
		loaded = false;
		base.Title = title;
		base.CurrentOprt = currentOprt;
		base.SysID = sysID;
		InitializeComponent();
	}

	static frmKQRuleAdd()
	{
		InfaceGartavo.Startup();
	}
}
