// The designer half of frmKQShiftRule: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo;

partial class frmKQShiftRule
{

	private void InitializeComponent()
	{
		SuspendLayout();
		ClientSize = new System.Drawing.Size(552, 326);
		Name = "frmKQShiftRule";
		ResumeLayout(false);
	}

	protected override void InitForm()
	{
		formCode = "KQShiftRule";
		base.InitForm();
	}

	protected override void ExecItemAdd()
	{
		base.ExecItemAdd();
		new frmKQShiftRuleAdd(Text, CurrentTool, "").ShowDialog();
	}

	protected override void ExecItemEdit()
	{
		base.ExecItemEdit();
		new frmKQShiftRuleAdd(Text, CurrentTool, CurrentRowKey()).ShowDialog();
	}
}
