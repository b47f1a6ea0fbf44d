// The designer half of frmKQShift: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo;

partial class frmKQShift
{

	private void InitializeComponent()
	{
		SuspendLayout();
		ClientSize = new System.Drawing.Size(552, 326);
		Name = "frmKQShift";
		ResumeLayout(false);
	}

	protected override void InitForm()
	{
		formCode = "KQShift";
		base.InitForm();
	}

	protected override void ExecItemAdd()
	{
		base.ExecItemAdd();
		new frmKQShiftAdd(Text, CurrentTool, "").ShowDialog();
	}

	protected override void ExecItemEdit()
	{
		base.ExecItemEdit();
		new frmKQShiftAdd(Text, CurrentTool, CurrentRowKey()).ShowDialog();
	}
}
