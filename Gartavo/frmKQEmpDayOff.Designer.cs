// The designer half of frmKQEmpDayOff: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo;

partial class frmKQEmpDayOff
{

	private void InitializeComponent()
	{
		SuspendLayout();
		ClientSize = new System.Drawing.Size(552, 326);
		Name = "frmKQEmpDayOff";
		ResumeLayout(false);
	}

	protected override void InitForm()
	{
		formCode = "KQEmpDayOff";
		base.InitForm();
	}

	protected override void ExecItemAdd()
	{
		base.ExecItemAdd();
		new frmKQEmpDayOffAdd(Text, CurrentTool, "").ShowDialog();
	}
}
