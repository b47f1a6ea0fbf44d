// The designer half of frmGZItem: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo
{
	partial class frmGZItem
	{

		private void InitializeComponent()
		{
			SuspendLayout();
			ClientSize = new System.Drawing.Size(552, 326);
			Name = "frmGZItem";
			ResumeLayout(false);
		}

		protected override void InitForm()
		{
			formCode = "GZItem";
			base.InitForm();
		}

		protected override void ExecItemAdd()
		{
			base.ExecItemAdd();
			new frmGZItemAdd(Text, CurrentTool, "").ShowDialog();
		}

		protected override void ExecItemEdit()
		{
			base.ExecItemEdit();
			new frmGZItemAdd(Text, CurrentTool, CurrentRowKey()).ShowDialog();
		}
	}
}
