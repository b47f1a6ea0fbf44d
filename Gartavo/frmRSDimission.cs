namespace Gartavo
{
    public partial class frmRSDimission : global::Gartavo.frmBaseMDIChildReportTree
	{
		public frmRSDimission()
		{
			// Null until the list is loaded.
			dimissionTable = null;

			InitializeComponent();
		}

		static frmRSDimission()
		{
			global::InfaceGartavo.Startup();
		}
	}
}
