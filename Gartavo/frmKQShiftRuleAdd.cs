/*
 * Dialog starting with loaded false and storing title, CurrentOprt and SysID before
 * InitializeComponent, after InfaceGartavo.Startup runs.
 */
namespace Gartavo;

public partial class frmKQShiftRuleAdd : frmBaseDialog
{
	public frmKQShiftRuleAdd(string title, string currentOprt, string sysID)
	{
		loaded = false;
		components = null;
		base.Title = title;
		base.CurrentOprt = currentOprt;
		base.SysID = sysID;
		InitializeComponent();
	}

	static frmKQShiftRuleAdd()
	{
		InfaceGartavo.Startup();
	}
}
