using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Gartavo
{
    /// <summary>
    /// Narrows the item list by number, part of the name, department and price (=, &gt; or &lt;);
    /// the query it builds is handed back in Tag, as frmSPVIPSearch does for members.
    /// </summary>
    public class frmSPPLUSearch : frmBaseDialog
    {
        private TextBox txtPLUID, txtPLUName, txtPLUPrice;
        private ComboBox cbbPLUCategory, cbbPLUPrice;

        public frmSPPLUSearch(string title, string CurrentTool, string GUID)
        {
            Title = title;
            CurrentOprt = CurrentTool;
            SysID = GUID;
            InitializeComponent();
        }

        protected override void InitForm()
        {
            formCode = "SPPLUSearch";
            base.InitForm();
            Text = Title + "[" + CurrentOprt + "]";
            SetTextboxNumber(txtPLUID);
            cbbPLUPrice.Items.AddRange(new object[] { "=", ">", "<" });
            cbbPLUPrice.SelectedIndex = 0;
            cbbPLUCategory.Items.Add(new ComboxItem(Pub.GetResText(formCode, "All"), ""));
            try
            {
                DataTableReader dr = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.frmSPPLUAdd, "2"));
                while (dr.Read())
                {
                    cbbPLUCategory.Items.Add(new ComboxItem(dr["DEPTName"].ToString(), dr["DEPTID"].ToString()));
                }
            }
            catch (Exception ex)
            {
                Pub.ShowErrorMsg(ex);
            }
            cbbPLUCategory.SelectedIndex = 0;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            double price;
            if (txtPLUPrice.Text != "" && !double.TryParse(txtPLUPrice.Text, out price))
            {
                txtPLUPrice.Focus();
                ShowErrorEnterCorrect(GetControlInstance(this, "lblPLUPrice").Text);
                return;
            }
            List<string> filter = new List<string> { "1=1" };
            if (txtPLUID.Text != "") filter.Add(Pub.GetSQL(DBCode.PLU, "10", txtPLUID.Text));
            if (txtPLUName.Text != "") filter.Add(Pub.GetSQL(DBCode.PLU, "11", "%" + txtPLUName.Text + "%"));
            if (cbbPLUCategory.SelectedIndex > 0) filter.Add(Pub.GetSQL(DBCode.PLU, "12", ((ComboxItem)cbbPLUCategory.SelectedItem).Value));
            if (txtPLUPrice.Text != "") filter.Add(Pub.GetSQL(DBCode.PLU, "13", Convert.ToDouble(txtPLUPrice.Text).ToString(CultureInfo.InvariantCulture), cbbPLUPrice.Text));
            Tag = Pub.GetSQL(DBCode.PLU, "9", string.Join(" AND ", filter));
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            string[] fields = { "PLUID", "PLUName", "PLUCategory", "PLUPrice" };
            for (int i = 0; i < fields.Length; i++)
            {
                Controls.Add(new Label { Name = "lbl" + fields[i], Tag = fields[i], AutoSize = true, Location = new Point(12, 15 + i * 28) });
            }
            txtPLUID = new TextBox { Name = "txtPLUID", MaxLength = 13, Location = new Point(110, 12), Size = new Size(170, 21) };
            txtPLUName = new TextBox { Name = "txtPLUName", Location = new Point(110, 40), Size = new Size(170, 21) };
            cbbPLUCategory = new ComboBox { Name = "cbbPLUCategory", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 68), Size = new Size(170, 21) };
            cbbPLUPrice = new ComboBox { Name = "cbbPLUPrice", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 96), Size = new Size(45, 21) };
            txtPLUPrice = new TextBox { Name = "txtPLUPrice", Location = new Point(160, 96), Size = new Size(120, 21) };
            Controls.AddRange(new Control[] { txtPLUID, txtPLUName, cbbPLUCategory, cbbPLUPrice, txtPLUPrice });
            btnOk.Location = new Point(124, 132);
            btnCancel.Location = new Point(205, 132);
            btnOk.Click += btnOk_Click;
            ClientSize = new Size(292, 167);
            Name = "frmSPPLUSearch";
        }
    }
}
