// The designer half of frmKQReportMonth: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo;

partial class frmKQReportMonth
{
	private TextBox txtDepart;

	private void InitializeComponent()
	{
		SuspendLayout();
		txtDepart = new TextBox { Name = "txtDepart", Location = new System.Drawing.Point(80, 15), Width = 130 };
		txtDepart.KeyPress += txtDepart_KeyPress;
		panel1.Controls.Add(new Label { Name = "lblDepart", Tag = "Depart", AutoSize = true, Location = new System.Drawing.Point(10, 18) });
		panel1.Controls.Add(txtDepart);
		ClientSize = new System.Drawing.Size(552, 326);
		Name = "frmKQReportMonth";
		ResumeLayout(false);
	}

	protected override void InitForm()
	{
		formCode = "KQReportMonth";
		base.InitForm();
	}
}
