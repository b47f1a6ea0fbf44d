// The designer half of frmGZRuleDepart: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo
{
	partial class frmGZRuleDepart
	{

		private void InitializeComponent()
		{
			SuspendLayout();
			ClientSize = new System.Drawing.Size(552, 326);
			Name = "frmGZRuleDepart";
			ResumeLayout(false);
		}

		protected override void InitForm()
		{
			formCode = "GZRuleDepart";
			base.InitForm();
		}

		protected override void ExecItemAdd()
		{
			base.ExecItemAdd();
			new frmGZRuleDepartAdd(Text, CurrentTool, "").ShowDialog();
		}

		protected override void ExecItemEdit()
		{
			base.ExecItemEdit();
			new frmGZRuleDepartAdd(Text, CurrentTool, CurrentRowKey()).ShowDialog();
		}
	}
}
