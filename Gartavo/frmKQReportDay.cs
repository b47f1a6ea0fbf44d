/*
 * Report print form that starts with reportData null and runs InfaceGartavo.Startup from its
 * static constructor.
 */
using System.Windows.Forms;
using grproLib;

namespace Gartavo;

public partial class frmKQReportDay : frmBaseMDIChildReportPrint
{
	public frmKQReportDay()
	{
		components = null;
		reportData = null;
		InitializeComponent();
	}

	private void OnReportInitialize()
	{
	}

	private void OnSectionFormat(IGRSection section)
	{
	}

	/// <summary>
	/// Any keypress clears txtDepart.Tag, so a value kept there does not outlive text the user has
	/// since edited.
	/// </summary>
	private void txtDepart_KeyPress(object sender, KeyPressEventArgs e)
	{
		txtDepart.Tag = null;
	}

	static frmKQReportDay()
	{
		InfaceGartavo.Startup();
	}
}
