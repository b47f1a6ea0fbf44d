/*
 * Report tree form whose static constructor runs InfaceGartavo.Startup before first use.
 */
namespace Gartavo;

public partial class frmKQEmpDayOff : frmBaseMDIChildReportTree
{
	public frmKQEmpDayOff()
	{
		components = null;
		InitializeComponent();
	}

	static frmKQEmpDayOff()
	{
		InfaceGartavo.Startup();
	}
}
