// The designer half of frmRSDepartAdd: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo
{
	partial class frmRSDepartAdd
	{
		/// <summary>The department edited, and where a new one goes: under the parent given.</summary>
		private System.Data.DataRow departRow;
		private bool isAddChildUnit;
		private string parentDepartId;
		private string parentDepartCode;

		private void InitializeComponent()
		{
			SuspendLayout();
			btnOk.Location = new System.Drawing.Point(216, 85);
			btnOk.DialogResult = DialogResult.OK;
			btnCancel.Location = new System.Drawing.Point(297, 85);
			ClientSize = new System.Drawing.Size(384, 120);
			Name = "frmRSDepartAdd";
			ResumeLayout(false);
		}

		protected override void InitForm()
		{
			formCode = "RSDepartAdd";
			base.InitForm();
			Text = Title + "[" + CurrentOprt + "]";
		}
	}
}
