/*
 * Report print form whose static constructor runs InfaceGartavo.Startup before first use.
 */
namespace Gartavo;

public partial class frmKQReportMJData : frmBaseMDIChildReportPrint
{
	public frmKQReportMJData()
	{
		components = null;
		InitializeComponent();
	}

	static frmKQReportMJData()
	{
		InfaceGartavo.Startup();
	}
}
