// The designer half of frmKQRuleCalcAdd: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo;

partial class frmKQRuleCalcAdd
{
	/// <summary>True once the dialog's data is in its controls; firstShow until it has been shown.</summary>
	private bool loaded;
	private bool firstShow;

	private void InitializeComponent()
	{
		SuspendLayout();
		btnOk.Location = new System.Drawing.Point(216, 85);
		btnOk.DialogResult = DialogResult.OK;
		btnCancel.Location = new System.Drawing.Point(297, 85);
		ClientSize = new System.Drawing.Size(384, 120);
		Name = "frmKQRuleCalcAdd";
		ResumeLayout(false);
	}

	protected override void InitForm()
	{
		formCode = "KQRuleCalcAdd";
		base.InitForm();
		Text = Title + "[" + CurrentOprt + "]";
	}
}
