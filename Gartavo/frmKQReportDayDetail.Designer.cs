// The designer half of frmKQReportDayDetail: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo;

partial class frmKQReportDayDetail
{
	private DataGridView dataGridView;

	private void InitializeComponent()
	{
		SuspendLayout();
		dataGridView = new DataGridView { Name = "dataGridView", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
		dataGridView.DataError += dataGridView_DataError;
		Controls.Add(dataGridView);
		ClientSize = new System.Drawing.Size(552, 326);
		Name = "frmKQReportDayDetail";
		StartPosition = FormStartPosition.CenterParent;
		ResumeLayout(false);
	}

	protected override void InitForm()
	{
		formCode = "KQReportDayDetail";
		base.InitForm();
		Text = Pub.GetResText(formCode, "Title");
	}
}
