// The designer half of frmRSDepart: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo
{
	partial class frmRSDepart
	{
		private TreeView treeDepart;
		/// <summary>The departments shown in the tree.</summary>
		private System.Data.DataTable departTable;

		private void InitializeComponent()
		{
			SuspendLayout();
			treeDepart = new TreeView { Name = "treeDepart", Dock = DockStyle.Fill };
			treeDepart.AfterSelect += treeDepart_AfterSelect;
			Controls.Add(treeDepart);
			treeDepart.BringToFront();
			ClientSize = new System.Drawing.Size(552, 326);
			Name = "frmRSDepart";
			ResumeLayout(false);
		}

		protected override void InitForm()
		{
			formCode = "RSDepart";
			base.InitForm();
		}

		/// <summary>A department under the one chosen in the tree, or at the top.</summary>
		protected override void ExecItemAdd()
		{
			base.ExecItemAdd();
			TreeNode parent = treeDepart.SelectedNode;
			new frmRSDepartAdd(Text, parent != null, CurrentTool, "", parent == null ? "" : parent.Name, parent == null ? "" : parent.Text).ShowDialog();
		}
	}
}
