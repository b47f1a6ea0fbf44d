// The designer half of frmKQRule: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo;

partial class frmKQRule
{

	private void InitializeComponent()
	{
		SuspendLayout();
		ClientSize = new System.Drawing.Size(552, 326);
		Name = "frmKQRule";
		ResumeLayout(false);
	}

	protected override void InitForm()
	{
		formCode = "KQRule";
		base.InitForm();
	}

	protected override void ExecItemAdd()
	{
		base.ExecItemAdd();
		new frmKQRuleAdd(Text, CurrentTool, "").ShowDialog();
	}

	protected override void ExecItemEdit()
	{
		base.ExecItemEdit();
		new frmKQRuleAdd(Text, CurrentTool, CurrentRowKey()).ShowDialog();
	}
}
