// The designer half of frmKQReportMJData: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo;

partial class frmKQReportMJData
{

	private void InitializeComponent()
	{
		SuspendLayout();
		ClientSize = new System.Drawing.Size(552, 326);
		Name = "frmKQReportMJData";
		ResumeLayout(false);
	}

	protected override void InitForm()
	{
		formCode = "KQReportMJData";
		base.InitForm();
	}
}
