// The designer half of frmKQEmpOtSure: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo;

partial class frmKQEmpOtSure
{

	private void InitializeComponent()
	{
		SuspendLayout();
		ClientSize = new System.Drawing.Size(552, 326);
		Name = "frmKQEmpOtSure";
		ResumeLayout(false);
	}

	protected override void InitForm()
	{
		formCode = "KQEmpOtSure";
		base.InitForm();
	}

	protected override void ExecItemAdd()
	{
		base.ExecItemAdd();
		new frmKQEmpOtSureAdd(Text, CurrentTool, "").ShowDialog();
	}
}
