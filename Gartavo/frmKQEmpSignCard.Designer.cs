// The designer half of frmKQEmpSignCard: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo;

partial class frmKQEmpSignCard
{

	private void InitializeComponent()
	{
		SuspendLayout();
		ClientSize = new System.Drawing.Size(552, 326);
		Name = "frmKQEmpSignCard";
		ResumeLayout(false);
	}

	protected override void InitForm()
	{
		formCode = "KQEmpSignCard";
		base.InitForm();
	}

	protected override void ExecItemAdd()
	{
		base.ExecItemAdd();
		new frmKQEmpSignCardAdd(Text, CurrentTool, "").ShowDialog();
	}
}
