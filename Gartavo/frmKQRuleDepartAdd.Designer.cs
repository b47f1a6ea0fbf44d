// The designer half of frmKQRuleDepartAdd: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo;

partial class frmKQRuleDepartAdd
{

	private void InitializeComponent()
	{
		SuspendLayout();
		btnOk.Location = new System.Drawing.Point(216, 85);
		btnOk.DialogResult = DialogResult.OK;
		btnCancel.Location = new System.Drawing.Point(297, 85);
		ClientSize = new System.Drawing.Size(384, 120);
		Name = "frmKQRuleDepartAdd";
		ResumeLayout(false);
	}

	protected override void InitForm()
	{
		formCode = "KQRuleDepartAdd";
		base.InitForm();
		Text = Title + "[" + CurrentOprt + "]";
	}
}
