/*
 * Dialog that stores title and currentOprt on its base before building controls, after
 * InfaceGartavo.Startup runs.
 */
namespace Gartavo;

public partial class frmKQDepShiftBatch : frmBaseDialog
{
	public frmKQDepShiftBatch(string title, string currentOprt)
	{
		components = null;
		base.Title = title;
		base.CurrentOprt = currentOprt;
		InitializeComponent();
	}

	static frmKQDepShiftBatch()
	{
		InfaceGartavo.Startup();
	}
}
