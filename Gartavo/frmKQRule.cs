/*
 * Grid form whose static constructor runs InfaceGartavo.Startup before first use.
 */
namespace Gartavo;

public partial class frmKQRule : frmBaseMDIChildGrid
{
	public frmKQRule()
	{
		components = null;
		InitializeComponent();
	}

	static frmKQRule()
	{
		InfaceGartavo.Startup();
	}
}
