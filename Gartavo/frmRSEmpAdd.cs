/*
 * Dialog that starts with no photo and no pending photo change, stores its title, permission name
 * and system code, and clears the shown image on a button click.
 */
using System;

namespace Gartavo
{
	public partial class frmRSEmpAdd : frmBaseDialog
	{
		public frmRSEmpAdd(string title, /** 对话框标题 */ string oprtName, /** 操作权限名称 */
		string sysId)
		{  // sysId 系统代号

			this.IsAddNext = false;
			isPhotoChanged = false;

			photoPath = "";
			photoData = null;

            this.Title = title;
            this.CurrentOprt = oprtName; //Add P11380328
			this.SysID = sysId;

			InitializeComponent();
		}

		private void btnPhoto_Click(object sender, EventArgs e)
		{
			// Only the displayed image is cleared; photoPath, photoData and isPhotoChanged keep
			// their values.
			dataPhoto.BackgroundImage = null;
		}

		static frmRSEmpAdd()
		{
			InfaceGartavo.Startup();
		}
	}
}
