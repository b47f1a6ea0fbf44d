// The designer half of frmGZReport: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo
{
	partial class frmGZReport
	{
		private void InitializeComponent()
		{
			SuspendLayout();
			ClientSize = new System.Drawing.Size(552, 326);
			Name = "frmGZReport";
			ResumeLayout(false);
		}

		protected override void InitForm()
		{
			formCode = "GZReport";
			base.InitForm();
		}
	}
}
