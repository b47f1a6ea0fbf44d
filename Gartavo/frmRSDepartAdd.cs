/*
 * Dialog whose constructor stores the title, permission name, system code, child-add flag and
 * parent node id and code before building its controls.
 */
using System;

namespace Gartavo
{
	public partial class frmRSDepartAdd : frmBaseDialog
	{
		public frmRSDepartAdd(string title, /** 对话框标题 */ Boolean isAddChild, /** 是否新增子单位 */
		string oprtName, /** 操作权限名称 */
		string sysId, /** 系统代号 */
		string parentId, /** 父节点ID */
		string parentCode)
		{ /** 父节点CODE */

			// The fields get defaults first and are then overwritten by the arguments below.
			departRow = null;
			isAddChildUnit = false;
			parentDepartId = "";
			parentDepartCode = "";

            this.Title = title;
            isAddChildUnit = isAddChild; //Add P11379749
			this.CurrentOprt = oprtName; //Add P11380328
			this.SysID = sysId;

			parentDepartId = parentId;
			parentDepartCode = parentCode;

			// InitializeComponent comes after all the assignments, so the fields already hold
			// their values while the controls are created.
			InitializeComponent();
		}

		static frmRSDepartAdd()
		{
			InfaceGartavo.Startup();
		}
	}
}
