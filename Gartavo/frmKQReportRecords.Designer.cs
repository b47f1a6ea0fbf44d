// The designer half of frmKQReportRecords: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo;

partial class frmKQReportRecords
{
	private TextBox txtDepart;
	private TextBox txtEmp;
	private DateTimePicker dtpBegin;
	private DateTimePicker dtpEnd;

	private void InitializeComponent()
	{
		SuspendLayout();
		txtDepart = new TextBox { Name = "txtDepart", Location = new System.Drawing.Point(80, 15), Width = 130 };
		txtDepart.KeyPress += txtDepart_KeyPress;
		panel1.Controls.Add(new Label { Name = "lblDepart", Tag = "Depart", AutoSize = true, Location = new System.Drawing.Point(10, 18) });
		panel1.Controls.Add(txtDepart);
		txtEmp = new TextBox { Name = "txtEmp", Location = new System.Drawing.Point(80, 43), Width = 130 };
		txtEmp.KeyPress += txtEmp_KeyPress;
		dtpBegin = new DateTimePicker { Name = "dtpBegin", Location = new System.Drawing.Point(80, 71), Width = 130 };
		dtpEnd = new DateTimePicker { Name = "dtpEnd", Location = new System.Drawing.Point(80, 99), Width = 130 };
		dtpBegin.ValueChanged += dtpBegin_ValueChanged;
		dtpEnd.ValueChanged += dtpEnd_ValueChanged;
		panel1.Controls.Add(new Label { Name = "lblEmp", Tag = "Emp", AutoSize = true, Location = new System.Drawing.Point(10, 46) });
		panel1.Controls.Add(new Label { Name = "lblBegin", Tag = "Begin", AutoSize = true, Location = new System.Drawing.Point(10, 74) });
		panel1.Controls.Add(new Label { Name = "lblEnd", Tag = "End", AutoSize = true, Location = new System.Drawing.Point(10, 102) });
		panel1.Controls.AddRange(new Control[] { txtEmp, dtpBegin, dtpEnd });
		ClientSize = new System.Drawing.Size(552, 326);
		Name = "frmKQReportRecords";
		ResumeLayout(false);
	}

	protected override void InitForm()
	{
		formCode = "KQReportRecords";
		base.InitForm();
	}

	/// <summary>Rebuilds the report for the dates chosen.</summary>
	private void RefreshReport()
	{
		SetReportDate(dispView, dtpBegin.Value.ToShortDateString() + " - " + dtpEnd.Value.ToShortDateString());
		dispView.Start();
	}
}
