// The designer half of frmRSEmp: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo
{
	partial class frmRSEmp
	{
		/// <summary>The employees listed, and the page of them shown.</summary>
		private System.Data.DataTable empTable;
		private int currentPage;

		private void InitializeComponent()
		{
			SuspendLayout();
			ClientSize = new System.Drawing.Size(552, 326);
			Name = "frmRSEmp";
			ResumeLayout(false);
		}

		protected override void InitForm()
		{
			formCode = "RSEmp";
			base.InitForm();
		}

		protected override void ExecItemAdd()
		{
			base.ExecItemAdd();
			new frmRSEmpAdd(Text, CurrentTool, "").ShowDialog();
		}
	}
}
