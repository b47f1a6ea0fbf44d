/*
 * Grid form whose static constructor runs InfaceGartavo.Startup before first use.
 */
namespace Gartavo;

public partial class frmKQRuleDepart : frmBaseMDIChildGrid
{
	public frmKQRuleDepart()
	{
		components = null;
		InitializeComponent();
	}

	static frmKQRuleDepart()
	{
		InfaceGartavo.Startup();
	}
}
