/*
 * Grid form whose static constructor runs InfaceGartavo.Startup before first use.
 */
namespace Gartavo;

public partial class frmKQShift : frmBaseMDIChildGrid
{
	public frmKQShift()
	{
		components = null;
		InitializeComponent();
	}

	static frmKQShift()
	{
		InfaceGartavo.Startup();
	}
}
