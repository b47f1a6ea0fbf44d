// The designer half of frmKQRuleDepart: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo;

partial class frmKQRuleDepart
{

	private void InitializeComponent()
	{
		SuspendLayout();
		ClientSize = new System.Drawing.Size(552, 326);
		Name = "frmKQRuleDepart";
		ResumeLayout(false);
	}

	protected override void InitForm()
	{
		formCode = "KQRuleDepart";
		base.InitForm();
	}

	protected override void ExecItemAdd()
	{
		base.ExecItemAdd();
		new frmKQRuleDepartAdd(Text, CurrentTool, "").ShowDialog();
	}

	protected override void ExecItemEdit()
	{
		base.ExecItemEdit();
		new frmKQRuleDepartAdd(Text, CurrentTool, CurrentRowKey()).ShowDialog();
	}
}
