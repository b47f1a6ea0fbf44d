/*
 * Dialog whose static constructor runs InfaceGartavo.Startup before first use; the stop button
 * only clears running.
 */
using System;

namespace Gartavo;

public partial class frmKQDataAssay : frmBaseDialog
{
	public frmKQDataAssay()
	{
		components = null;
		running = false;
		InitializeComponent();
	}

	private void btnStop_Click(object sender, EventArgs e)
	{
		running = false;
	}

	static frmKQDataAssay()
	{
		InfaceGartavo.Startup();
	}
}
