/*
 * Grid form whose static constructor runs InfaceGartavo.Startup before first use.
 */
using System.Windows.Forms;

namespace Gartavo;

public partial class frmKQReportDayDetail : frmBaseForm
{
	public frmKQReportDayDetail()
	{
		components = null;
		InitializeComponent();
	}

	/// <summary>
	/// Handling DataError keeps the grid from raising its default error dialog for bad cell values.
	/// </summary>
	private void dataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
	{
		e.Cancel = true;
	}

	static frmKQReportDayDetail()
	{
		InfaceGartavo.Startup();
	}
}
