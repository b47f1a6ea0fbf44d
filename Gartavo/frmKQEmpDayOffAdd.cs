/*
 * Dialog storing title, CurrentOprt and SysID on its base before InitializeComponent; the static
 * constructor runs InfaceGartavo.Startup first.
 */
namespace Gartavo;

public partial class frmKQEmpDayOffAdd : frmBaseDialog
{
	public frmKQEmpDayOffAdd(string title, string currentOprt, string sysID)
	{
		components = null;
		base.Title = title;
		base.CurrentOprt = currentOprt;
		base.SysID = sysID;
		InitializeComponent();
	}

	static frmKQEmpDayOffAdd()
	{
		InfaceGartavo.Startup();
	}
}
