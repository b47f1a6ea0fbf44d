/*
 * Grid form whose static constructor runs InfaceGartavo.Startup before first use.
 */
namespace Gartavo;

public partial class frmKQHoliday : frmBaseMDIChildGrid
{
	public frmKQHoliday()
	{
		components = null;
		InitializeComponent();
	}

	static frmKQHoliday()
	{
		InfaceGartavo.Startup();
	}
}
