// The designer half of frmGZRuleEmp: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo
{
	partial class frmGZRuleEmp
	{

		private void InitializeComponent()
		{
			SuspendLayout();
			ClientSize = new System.Drawing.Size(552, 326);
			Name = "frmGZRuleEmp";
			ResumeLayout(false);
		}

		protected override void InitForm()
		{
			formCode = "GZRuleEmp";
			base.InitForm();
		}

		protected override void ExecItemAdd()
		{
			base.ExecItemAdd();
			new frmGZRuleEmpAdd(Text, CurrentTool, "").ShowDialog();
		}

		protected override void ExecItemEdit()
		{
			base.ExecItemEdit();
			new frmGZRuleEmpAdd(Text, CurrentTool, CurrentRowKey()).ShowDialog();
		}
	}
}
