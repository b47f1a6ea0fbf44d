/*
 * Report tree form whose static constructor runs InfaceGartavo.Startup before first use.
 */
namespace Gartavo;

public partial class frmKQEmpSignCard : frmBaseMDIChildReportTree
{
	public frmKQEmpSignCard()
	{
		components = null;
		InitializeComponent();
	}

	static frmKQEmpSignCard()
	{
		InfaceGartavo.Startup();
	}
}
