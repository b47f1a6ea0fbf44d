/*
 * Dialog that stores title and currentOprt on its base before building controls, after
 * InfaceGartavo.Startup runs.
 */
namespace Gartavo;

public partial class frmKQEmpShiftBatch : frmBaseDialog
{
	public frmKQEmpShiftBatch(string title, string currentOprt)
	{
		components = null;
		base.Title = title;
		base.CurrentOprt = currentOprt;
		InitializeComponent();
	}

	static frmKQEmpShiftBatch()
	{
		InfaceGartavo.Startup();
	}
}
