/*
 * Tree form whose static constructor runs InfaceGartavo.Startup; its Refresh button calls base
 * RefreshForm with true.
 */
using System;

namespace Gartavo;

public partial class frmKQDepShift : frmBaseMDIChildTree
{
	public frmKQDepShift()
	{
		selectedID = "";
		components = null;
		InitializeComponent();
	}

	private void btnRefresh_Click(object sender, EventArgs e)
	{
		base.RefreshForm(true);
	}

	static frmKQDepShift()
	{
		InfaceGartavo.Startup();
	}
}
