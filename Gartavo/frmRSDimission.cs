/*
 * Report-tree MDI child form that starts with no table and calls InfaceGartavo.Startup once for
 * the type.
 */
namespace Gartavo
{
    public partial class frmRSDimission : frmBaseMDIChildReportTree
	{
		public frmRSDimission()
		{
			dimissionTable = null;

			InitializeComponent();
		}

		static frmRSDimission()
		{
			InfaceGartavo.Startup();
		}
	}
}
