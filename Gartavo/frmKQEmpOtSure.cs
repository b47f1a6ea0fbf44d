/*
 * Report tree form whose static constructor runs InfaceGartavo.Startup before first use.
 */
namespace Gartavo;

public partial class frmKQEmpOtSure : frmBaseMDIChildReportTree
{
	public frmKQEmpOtSure()
	{
		components = null;
		InitializeComponent();
	}

	static frmKQEmpOtSure()
	{
		InfaceGartavo.Startup();
	}
}
