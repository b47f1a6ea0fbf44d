// The designer half of frmRSEmpAdd: its controls and the members that its code names.
using System.Windows.Forms;

namespace Gartavo
{
	partial class frmRSEmpAdd
	{
		/// <summary>The employee's photo: shown in dataPhoto, changed or not, from which file, its bytes.</summary>
		private PictureBox dataPhoto;
		private Button btnPhoto;
		private bool isPhotoChanged;
		private string photoPath;
		private byte[] photoData;

		private void InitializeComponent()
		{
			SuspendLayout();
			dataPhoto = new PictureBox { Name = "dataPhoto", Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(90, 110), BorderStyle = BorderStyle.FixedSingle, BackgroundImageLayout = ImageLayout.Zoom };
			btnPhoto = new Button { Name = "btnPhoto", Tag = "btnPhoto", Location = new System.Drawing.Point(12, 128), Size = new System.Drawing.Size(90, 23) };
			btnPhoto.Click += btnPhoto_Click;
			Controls.Add(dataPhoto);
			Controls.Add(btnPhoto);
			btnOk.Location = new System.Drawing.Point(216, 165);
			btnOk.DialogResult = DialogResult.OK;
			btnCancel.Location = new System.Drawing.Point(297, 165);
			ClientSize = new System.Drawing.Size(384, 200);
			Name = "frmRSEmpAdd";
			ResumeLayout(false);
		}

		protected override void InitForm()
		{
			formCode = "RSEmpAdd";
			base.InitForm();
			Text = Title + "[" + CurrentOprt + "]";
		}
	}
}
