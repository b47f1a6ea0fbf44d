/*
 * Report-tree MDI child form that starts with no table and its page counter at 1.
 */
namespace Gartavo
{
    public partial class frmRSEmp : frmBaseMDIChildReportTree
	{
        public frmRSEmp()
		{
            empTable = null;
            currentPage = 1;

            InitializeComponent();
		}

		static frmRSEmp()
		{
			InfaceGartavo.Startup();
		}
	}
}
