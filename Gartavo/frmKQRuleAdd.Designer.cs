// The designer half of frmKQRuleAdd: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo;

partial class frmKQRuleAdd
{
	/// <summary>True once the dialog's data is in its controls.</summary>
	private bool loaded;

	private void InitializeComponent()
	{
		SuspendLayout();
		btnOk.Location = new System.Drawing.Point(216, 85);
		btnOk.DialogResult = DialogResult.OK;
		btnCancel.Location = new System.Drawing.Point(297, 85);
		ClientSize = new System.Drawing.Size(384, 120);
		Name = "frmKQRuleAdd";
		ResumeLayout(false);
	}

	protected override void InitForm()
	{
		formCode = "KQRuleAdd";
		base.InitForm();
		Text = Title + "[" + CurrentOprt + "]";
	}
}
