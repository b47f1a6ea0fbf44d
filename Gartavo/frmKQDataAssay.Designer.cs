// The designer half of frmKQDataAssay: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo;

partial class frmKQDataAssay
{
	/// <summary>True while an analysis runs; Stop clears it.</summary>
	private bool running;
	private Button btnStop;

	private void InitializeComponent()
	{
		SuspendLayout();
		btnStop = new Button { Name = "btnStop", Tag = "btnStop", Location = new System.Drawing.Point(12, 85), Size = new System.Drawing.Size(75, 23) };
		btnStop.Click += btnStop_Click;
		Controls.Add(btnStop);
		btnOk.Location = new System.Drawing.Point(216, 85);
		btnOk.DialogResult = DialogResult.OK;
		btnCancel.Location = new System.Drawing.Point(297, 85);
		ClientSize = new System.Drawing.Size(384, 120);
		Name = "frmKQDataAssay";
		ResumeLayout(false);
	}

	protected override void InitForm()
	{
		formCode = "KQDataAssay";
		base.InitForm();
		Text = Title + "[" + CurrentOprt + "]";
	}
}
