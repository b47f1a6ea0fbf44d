/*
 * Dialog starting with loaded false and firstShow true, storing title, CurrentOprt and SysID
 * before InitializeComponent, after InfaceGartavo.Startup.
 */
namespace Gartavo;

public partial class frmKQRuleCalcAdd : frmBaseDialog
{
	public frmKQRuleCalcAdd(string title, string currentOprt, string sysID)
	{
		loaded = false;
		firstShow = true;
		components = null;
		base.Title = title;
		base.CurrentOprt = currentOprt;
		base.SysID = sysID;
		InitializeComponent();
	}

	static frmKQRuleCalcAdd()
	{
		InfaceGartavo.Startup();
	}
}
