// The designer half of frmKQReportDay: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo;

partial class frmKQReportDay
{
	private TextBox txtDepart;
	/// <summary>The rows of the report once it is built.</summary>
	private System.Data.DataTable reportData;

	private void InitializeComponent()
	{
		SuspendLayout();
		txtDepart = new TextBox { Name = "txtDepart", Location = new System.Drawing.Point(80, 15), Width = 130 };
		txtDepart.KeyPress += txtDepart_KeyPress;
		panel1.Controls.Add(new Label { Name = "lblDepart", Tag = "Depart", AutoSize = true, Location = new System.Drawing.Point(10, 18) });
		panel1.Controls.Add(txtDepart);
		Report.Initialize += OnReportInitialize;
		Report.SectionFormat += OnSectionFormat;
		ClientSize = new System.Drawing.Size(552, 326);
		Name = "frmKQReportDay";
		ResumeLayout(false);
	}

	protected override void InitForm()
	{
		formCode = "KQReportDay";
		SetToolItemState("ItemTAG1", true);
		base.InitForm();
	}

	/// <summary>Details: the day's records.</summary>
	protected override void ExecItemTAG1()
	{
		new frmKQReportDayDetail().ShowDialog();
	}
}
