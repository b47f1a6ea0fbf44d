// The designer half of frmKQShiftRuleAdd: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo;

partial class frmKQShiftRuleAdd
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
		Name = "frmKQShiftRuleAdd";
		ResumeLayout(false);
	}

	protected override void InitForm()
	{
		formCode = "KQShiftRuleAdd";
		base.InitForm();
		Text = Title + "[" + CurrentOprt + "]";
	}
}
