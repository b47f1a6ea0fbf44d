/*
 * Grid form whose static constructor runs InfaceGartavo.Startup before first use.
 */
namespace Gartavo;

public partial class frmKQRuleCalc : frmBaseMDIChildGrid
{
	public frmKQRuleCalc()
	{
		components = null;
		InitializeComponent();
	}

	static frmKQRuleCalc()
	{
		InfaceGartavo.Startup();
	}
}
