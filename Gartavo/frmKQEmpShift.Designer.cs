// The designer half of frmKQEmpShift: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo;

partial class frmKQEmpShift
{
	private TreeView treeShift;
	private Button btnRefresh;
	/// <summary>The ID of the node chosen in the tree; "" while none is.</summary>
	private string selectedID;

	private void InitializeComponent()
	{
		SuspendLayout();
		treeShift = new TreeView { Name = "treeShift", Dock = DockStyle.Left, Width = 180 };
		btnRefresh = new Button { Name = "btnRefresh", Tag = "btnRefresh", Dock = DockStyle.Top };
		btnRefresh.Click += btnRefresh_Click;
		Controls.Add(treeShift);
		Controls.Add(btnRefresh);
		ClientSize = new System.Drawing.Size(552, 326);
		Name = "frmKQEmpShift";
		ResumeLayout(false);
	}

	protected override void InitForm()
	{
		formCode = "KQEmpShift";
		base.InitForm();
	}

	protected override void ExecItemAdd()
	{
		base.ExecItemAdd();
		new frmKQEmpShiftBatch(Text, CurrentTool).ShowDialog();
	}
}
