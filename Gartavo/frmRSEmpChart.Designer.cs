// The designer half of frmRSEmpChart: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo
{
	partial class frmRSEmpChart
	{
		/// <summary>The figures charted, and the chart drawn from them.</summary>
		private System.Data.DataTable chartTable;
		private object chartObject;

		private void InitializeComponent()
		{
			SuspendLayout();
			ClientSize = new System.Drawing.Size(552, 326);
			Name = "frmRSEmpChart";
			ResumeLayout(false);
		}

		protected override void InitForm()
		{
			formCode = "RSEmpChart";
			base.InitForm();
		}
	}
}
