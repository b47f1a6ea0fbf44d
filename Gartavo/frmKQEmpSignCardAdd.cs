/*
 * Dialog storing title, CurrentOprt and SysID on its base before InitializeComponent; the static
 * constructor runs InfaceGartavo.Startup first.
 */
namespace Gartavo;

public partial class frmKQEmpSignCardAdd : frmBaseDialog
{
	public frmKQEmpSignCardAdd(string title, string currentOprt, string sysID)
	{
		components = null;
		base.Title = title;
		base.CurrentOprt = currentOprt;
		base.SysID = sysID;
		InitializeComponent();
	}

	static frmKQEmpSignCardAdd()
	{
		InfaceGartavo.Startup();
	}
}
