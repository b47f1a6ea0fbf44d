/*
 * Dialog that starts with no row and an empty employee id, and stores its title, permission name
 * and system code before building its controls.
 */
namespace Gartavo
{
	public partial class frmRSDimissionAdd : frmBaseDialog
	{
		public frmRSDimissionAdd(string title, /** 对话框标题 */ string oprtName, /** 操作权限名称 */
		string sysId)
		{  /** 系统代号 */

			dimissionRow = null;
			empId = ""; //P13564233 Modify

            this.Title = title;
            this.CurrentOprt = oprtName; //Add P11380328
			this.SysID = sysId;

			InitializeComponent();
		}

		static frmRSDimissionAdd()
		{
			InfaceGartavo.Startup();
		}
	}
}
