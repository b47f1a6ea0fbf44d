/*
 * Dialog storing title, CurrentOprt and SysID on its base before InitializeComponent; static
 * constructor runs InfaceGartavo.Startup.
 */
namespace Gartavo;

public partial class frmKQHolidayAdd : frmBaseDialog
{
	public frmKQHolidayAdd(string title, string currentOprt, string sysID)
	{
		components = null;
		base.Title = title;
		base.CurrentOprt = currentOprt;
		base.SysID = sysID;
		InitializeComponent();
	}

	static frmKQHolidayAdd()
	{
		InfaceGartavo.Startup();
	}
}
