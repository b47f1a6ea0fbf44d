// The designer half of frmRSDimission: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo
{
	partial class frmRSDimission
	{
		/// <summary>The dimissions listed.</summary>
		private System.Data.DataTable dimissionTable;

		private void InitializeComponent()
		{
			SuspendLayout();
			ClientSize = new System.Drawing.Size(552, 326);
			Name = "frmRSDimission";
			ResumeLayout(false);
		}

		protected override void InitForm()
		{
			formCode = "RSDimission";
			base.InitForm();
		}

		protected override void ExecItemAdd()
		{
			base.ExecItemAdd();
			new frmRSDimissionAdd(Text, CurrentTool, "").ShowDialog();
		}
	}
}
