/*
 * Report-print MDI child form that starts with neither a chart table nor a chart object.
 */
namespace Gartavo
{
	public partial class frmRSEmpChart : frmBaseMDIChildReportPrint
	{
        public frmRSEmpChart()
		{
			chartTable = null;
			chartObject = null;

			InitializeComponent();
		}

		static frmRSEmpChart()
		{
			InfaceGartavo.Startup();
		}
	}
}
