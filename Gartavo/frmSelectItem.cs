using System.Drawing;
using System.Windows.Forms;

namespace Gartavo
{
    /// <summary>Asks for one of a few names, such as the sheet of a workbook to import.</summary>
    public class frmSelectItem : frmBaseDialog
    {
        private readonly ComboBox cbbItems = new ComboBox { Name = "cbbItems", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(12, 12), Width = 230 };

        public static string Select(string title, string[] items)
        {
            using (frmSelectItem frm = new frmSelectItem { Text = title })
            {
                frm.cbbItems.Items.AddRange(items);
                frm.cbbItems.SelectedIndex = 0;
                return frm.ShowDialog() == DialogResult.OK ? (string)frm.cbbItems.SelectedItem : null;
            }
        }

        private frmSelectItem()
        {
            ClientSize = new Size(254, 80);
            Controls.Add(cbbItems);
            btnOk.Location = new Point(86, 45);
            btnCancel.Location = new Point(167, 45);
            btnOk.DialogResult = DialogResult.OK;
        }
    }
}
