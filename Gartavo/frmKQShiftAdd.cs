/*
 * Dialog storing title, CurrentOprt and SysID on its base before InitializeComponent; static
 * constructor runs InfaceGartavo.Startup.
 */
namespace Gartavo;

public partial class frmKQShiftAdd : frmBaseDialog
{
	public frmKQShiftAdd(string title, string currentOprt, string sysID)
	{
		components = null;
		base.Title = title;
		base.CurrentOprt = currentOprt;
		base.SysID = sysID;
		InitializeComponent();
	}

	static frmKQShiftAdd()
	{
		InfaceGartavo.Startup();
	}
}
