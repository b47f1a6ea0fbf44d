/*
 * Report print form whose static constructor runs InfaceGartavo.Startup before first use.
 */
using System.Windows.Forms;

namespace Gartavo;

public partial class frmKQReportMonth : frmBaseMDIChildReportPrint
{
	public frmKQReportMonth()
	{
		components = null;
		InitializeComponent();
	}

	/// <summary>
	/// Any keypress clears the Tag, so a value kept there does not outlive edited text.
	/// </summary>
	private void txtDepart_KeyPress(object sender, KeyPressEventArgs e)
	{
		txtDepart.Tag = null;
	}

	static frmKQReportMonth()
	{
		InfaceGartavo.Startup();
	}
}
