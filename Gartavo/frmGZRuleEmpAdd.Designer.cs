// The designer half of frmGZRuleEmpAdd: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo
{
	partial class frmGZRuleEmpAdd
	{

		private void InitializeComponent()
		{
			SuspendLayout();
			btnOk.Location = new System.Drawing.Point(216, 85);
			btnOk.DialogResult = DialogResult.OK;
			btnCancel.Location = new System.Drawing.Point(297, 85);
			ClientSize = new System.Drawing.Size(384, 120);
			Name = "frmGZRuleEmpAdd";
			ResumeLayout(false);
		}

		protected override void InitForm()
		{
			formCode = "GZRuleEmpAdd";
			base.InitForm();
			Text = Title + "[" + CurrentOprt + "]";
		}
	}
}
