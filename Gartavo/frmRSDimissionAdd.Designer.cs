// The designer half of frmRSDimissionAdd: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo
{
	partial class frmRSDimissionAdd
	{
		/// <summary>The dimission edited, and the employee it is for.</summary>
		private System.Data.DataRow dimissionRow;
		private string empId;

		private void InitializeComponent()
		{
			SuspendLayout();
			btnOk.Location = new System.Drawing.Point(216, 85);
			btnOk.DialogResult = DialogResult.OK;
			btnCancel.Location = new System.Drawing.Point(297, 85);
			ClientSize = new System.Drawing.Size(384, 120);
			Name = "frmRSDimissionAdd";
			ResumeLayout(false);
		}

		protected override void InitForm()
		{
			formCode = "RSDimissionAdd";
			base.InitForm();
			Text = Title + "[" + CurrentOprt + "]";
		}
	}
}
