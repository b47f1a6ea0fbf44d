// The designer half of frmKQRuleCalc: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo;

partial class frmKQRuleCalc
{

	private void InitializeComponent()
	{
		SuspendLayout();
		ClientSize = new System.Drawing.Size(552, 326);
		Name = "frmKQRuleCalc";
		ResumeLayout(false);
	}

	protected override void InitForm()
	{
		formCode = "KQRuleCalc";
		base.InitForm();
	}

	protected override void ExecItemAdd()
	{
		base.ExecItemAdd();
		new frmKQRuleCalcAdd(Text, CurrentTool, "").ShowDialog();
	}

	protected override void ExecItemEdit()
	{
		base.ExecItemEdit();
		new frmKQRuleCalcAdd(Text, CurrentTool, CurrentRowKey()).ShowDialog();
	}
}
