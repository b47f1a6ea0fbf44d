/*
 * Grid form whose static constructor runs InfaceGartavo.Startup before first use.
 */
namespace Gartavo;

public partial class frmKQRuleEmp : frmBaseMDIChildGrid
{
	public frmKQRuleEmp()
	{
		components = null;
		InitializeComponent();
	}

	static frmKQRuleEmp()
	{
		InfaceGartavo.Startup();
	}
}
