// The designer half of frmKQDepShift: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo;

partial class frmKQDepShift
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
		Name = "frmKQDepShift";
		ResumeLayout(false);
	}

	protected override void InitForm()
	{
		formCode = "KQDepShift";
		base.InitForm();
	}

	protected override void ExecItemAdd()
	{
		base.ExecItemAdd();
		new frmKQDepShiftBatch(Text, CurrentTool).ShowDialog();
	}
}
