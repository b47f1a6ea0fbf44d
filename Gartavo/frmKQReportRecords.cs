/*
 * Report print form that refreshes on every date change and runs InfaceGartavo.Startup from its
 * static constructor.
 */
using System;
using System.Windows.Forms;

namespace Gartavo;

public partial class frmKQReportRecords : frmBaseMDIChildReportPrint
{
	public frmKQReportRecords()
	{
		components = null;
		InitializeComponent();
	}

	/// <summary>
	/// Typing in either text box clears its Tag, so a value kept there does not outlive edited
	/// text.
	/// </summary>
	private void txtDepart_KeyPress(object sender, KeyPressEventArgs e)
	{
		txtDepart.Tag = null;
	}

	private void txtEmp_KeyPress(object sender, KeyPressEventArgs e)
	{
		txtEmp.Tag = null;
	}

	/// <summary>
	/// Each date picker refreshes on its own, so moving both dates in turn runs RefreshReport
	/// twice.
	/// </summary>
	private void dtpBegin_ValueChanged(object sender, EventArgs e)
	{
		RefreshReport();
	}

	private void dtpEnd_ValueChanged(object sender, EventArgs e)
	{
		RefreshReport();
	}

	static frmKQReportRecords()
	{
		InfaceGartavo.Startup();
	}
}
