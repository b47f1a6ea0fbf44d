// The designer half of frmGZRule: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo
{
	partial class frmGZRule
	{
		/// <summary>The rule chosen in the list; "" while none is.</summary>
		private string currentRuleId;
		private string currentRuleName;

		private void InitializeComponent()
		{
			SuspendLayout();
			ClientSize = new System.Drawing.Size(552, 326);
			Name = "frmGZRule";
			ResumeLayout(false);
		}

		protected override void InitForm()
		{
			formCode = "GZRule";
			base.InitForm();
		}

		protected override void ExecItemAdd()
		{
			base.ExecItemAdd();
			new frmGZRuleAdd(Text, CurrentTool, "").ShowDialog();
		}

		protected override void ExecItemEdit()
		{
			base.ExecItemEdit();
			new frmGZRuleAdd(Text, CurrentTool, CurrentRowKey()).ShowDialog();
		}
	}
}
