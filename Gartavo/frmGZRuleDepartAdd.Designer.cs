// The designer half of frmGZRuleDepartAdd: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo
{
	partial class frmGZRuleDepartAdd
	{

		private void InitializeComponent()
		{
			SuspendLayout();
			btnOk.Location = new System.Drawing.Point(216, 85);
			btnOk.DialogResult = DialogResult.OK;
			btnCancel.Location = new System.Drawing.Point(297, 85);
			ClientSize = new System.Drawing.Size(384, 120);
			Name = "frmGZRuleDepartAdd";
			ResumeLayout(false);
		}

		protected override void InitForm()
		{
			formCode = "GZRuleDepartAdd";
			base.InitForm();
			Text = Title + "[" + CurrentOprt + "]";
		}
	}
}
