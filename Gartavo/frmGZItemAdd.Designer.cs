// The designer half of frmGZItemAdd: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo
{
	partial class frmGZItemAdd
	{
		/// <summary>The items that the dialog offers, by ID; isLoading while its controls are filled.</summary>
		private System.Collections.Generic.Dictionary<string, Gartavo.Plugin.TIDAndName> itemMap;
		private bool isLoading;

		private void InitializeComponent()
		{
			SuspendLayout();
			btnOk.Location = new System.Drawing.Point(216, 85);
			btnOk.DialogResult = DialogResult.OK;
			btnCancel.Location = new System.Drawing.Point(297, 85);
			ClientSize = new System.Drawing.Size(384, 120);
			Name = "frmGZItemAdd";
			ResumeLayout(false);
		}

		protected override void InitForm()
		{
			formCode = "GZItemAdd";
			base.InitForm();
			Text = Title + "[" + CurrentOprt + "]";
		}
	}
}
