// The designer half of frmKQRuleEmp: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo;

partial class frmKQRuleEmp
{

	private void InitializeComponent()
	{
		SuspendLayout();
		ClientSize = new System.Drawing.Size(552, 326);
		Name = "frmKQRuleEmp";
		ResumeLayout(false);
	}

	protected override void InitForm()
	{
		formCode = "KQRuleEmp";
		base.InitForm();
	}

	protected override void ExecItemAdd()
	{
		base.ExecItemAdd();
		new frmKQRuleEmpAdd(Text, CurrentTool, "").ShowDialog();
	}

	protected override void ExecItemEdit()
	{
		base.ExecItemEdit();
		new frmKQRuleEmpAdd(Text, CurrentTool, CurrentRowKey()).ShowDialog();
	}
}
