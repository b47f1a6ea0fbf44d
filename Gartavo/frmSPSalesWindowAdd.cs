using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gartavo
{
    /// <summary>
    /// Sets up a sales window: its number and name. A number that exists already gets the new
    /// name.
    /// </summary>
    public class frmSPSalesWindowAdd : frmBaseDialog
    {
        private readonly TextBox txtSalesWindowID = new TextBox { Name = "txtSalesWindowID", MaxLength = 3, Location = new Point(110, 12), Size = new Size(120, 21) };
        private readonly TextBox txtSalesWindowName = new TextBox { Name = "txtSalesWindowName", MaxLength = 20, Location = new Point(110, 40), Size = new Size(120, 21), TabIndex = 1 };

        public frmSPSalesWindowAdd()
        {
            Controls.Add(new Label { Name = "lblSalesWindowID", Tag = "SalesWindowID", AutoSize = true, Location = new Point(12, 15) });
            Controls.Add(new Label { Name = "lblSalesWindowName", Tag = "SalesWindowName", AutoSize = true, Location = new Point(12, 43) });
            Controls.Add(txtSalesWindowID);
            Controls.Add(txtSalesWindowName);
            btnOk.Location = new Point(74, 75);
            btnCancel.Location = new Point(155, 75);
            btnOk.Click += btnOk_Click;
            ClientSize = new Size(242, 110);
        }

        protected override void InitForm()
        {
            formCode = "SPSalesWindowAdd";
            base.InitForm();
            Text = Pub.GetResText(formCode, "Title");
            SetTextboxNumber(txtSalesWindowID);
            txtSalesWindowName.Leave += txtName_Leave;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            int id;
            if (!int.TryParse(txtSalesWindowID.Text, out id) || id <= 0)
            {
                txtSalesWindowID.Focus();
                ShowErrorEnterCorrect(GetControlInstance(this, "lblSalesWindowID").Text);
                return;
            }
            string sql = "";
            try
            {
                sql = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.SPSalesWindow, "0", txtSalesWindowID.Text)).Read()
                    ? Pub.GetSQL(DBCode.SPSalesWindow, "2", txtSalesWindowName.Text, txtSalesWindowID.Text)
                    : Pub.GetSQL(DBCode.SPSalesWindow, "1", txtSalesWindowID.Text, txtSalesWindowName.Text);
                SystemInfo.db.ExecSQL(sql);
            }
            catch (Exception ex)
            {
                Pub.ShowErrorMsg(ex, sql);
                return;
            }
            SystemInfo.db.WriteSYLog(Text, btnOk.Text, sql);
            Pub.MessageBoxShow(Pub.GetResText(formCode, "MsgSaveSucceed"), MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
