// The designer half of frmKQHoliday: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo;

partial class frmKQHoliday
{

	private void InitializeComponent()
	{
		SuspendLayout();
		ClientSize = new System.Drawing.Size(552, 326);
		Name = "frmKQHoliday";
		ResumeLayout(false);
	}

	protected override void InitForm()
	{
		formCode = "KQHoliday";
		base.InitForm();
	}

	protected override void ExecItemAdd()
	{
		base.ExecItemAdd();
		new frmKQHolidayAdd(Text, CurrentTool, "").ShowDialog();
	}

	protected override void ExecItemEdit()
	{
		base.ExecItemEdit();
		new frmKQHolidayAdd(Text, CurrentTool, CurrentRowKey()).ShowDialog();
	}
}
