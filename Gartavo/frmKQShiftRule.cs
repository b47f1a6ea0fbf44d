/*
 * Grid form whose static constructor runs InfaceGartavo.Startup before first use.
 */
namespace Gartavo;

public partial class frmKQShiftRule : frmBaseMDIChildGrid
{
	public frmKQShiftRule()
	{
		components = null;
		InitializeComponent();
	}

	static frmKQShiftRule()
	{
		InfaceGartavo.Startup();
	}
}
