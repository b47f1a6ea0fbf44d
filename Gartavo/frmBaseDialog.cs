using System.Drawing;
using System.Windows.Forms;

namespace Gartavo
{
    /// <summary>
    /// The base of the dialogs: OK (the form wires what it saves) and Cancel, which closes.
    /// </summary>
    public class frmBaseDialog : frmBaseForm
    {
        protected Button btnOk = new Button { Name = "btnOk", Size = new Size(75, 23), TabIndex = 1000, Tag = "btnOk" };
        protected Button btnCancel = new Button { Name = "btnCancel", Size = new Size(75, 23), TabIndex = 1001, Tag = "btnCancel", DialogResult = DialogResult.Cancel };

        public frmBaseDialog()
        {
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            CancelButton = btnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
