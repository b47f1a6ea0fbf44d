using System;
using System.Data;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace Gartavo
{
    /// <summary>
    /// Adds a register to DI_MacInfo, or edits the one whose MacSN it is given: its number, model,
    /// connection (type, IP address, port, password) and description.
    /// </summary>
    public class frmDIMacInfoAdd : frmBaseDialog
    {
        private TextBox txtMacSN, txtMacTypeID, txtMacIP, txtMacPort, txtMacConnPWD, txtMacDesc;
        private ComboBox cbbMacConnType;

        public frmDIMacInfoAdd(string title, string CurrentTool, string macSN)
        {
            Title = title;
            CurrentOprt = CurrentTool;
            SysID = macSN;
            InitializeComponent();
        }

        protected override void InitForm()
        {
            formCode = "DIMacInfoAdd";
            base.InitForm();
            Text = Title + "[" + CurrentOprt + "]";
            SetTextboxNumber(txtMacSN);
            SetTextboxNumber(txtMacTypeID);
            SetTextboxNumber(txtMacPort);
            SetTextboxNumber(txtMacConnPWD);
            cbbMacConnType.Items.AddRange(new object[] { "TCP/IP", "COM" });
            cbbMacConnType.SelectedIndex = 0;
            if (SysID == "") return;
            txtMacSN.Enabled = false;
            DataTableReader dr = null;
            try
            {
                dr = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.DI_MacInfo, "2", SysID));
                if (dr.Read())
                {
                    txtMacSN.Text = dr["MacSN"].ToString();
                    txtMacTypeID.Text = dr["MacTypeID"].ToString();
                    cbbMacConnType.Text = dr["MacConnType"].ToString();
                    txtMacIP.Text = dr["MacIP"].ToString();
                    txtMacPort.Text = dr["MacPort"].ToString();
                    txtMacConnPWD.Text = dr["MacConnPWD"].ToString();
                    txtMacDesc.Text = dr["MacDesc"].ToString();
                }
            }
            catch (Exception ex)
            {
                Pub.ShowErrorMsg(ex);
            }
            finally
            {
                if (dr != null) dr.Close();
            }
        }

        private bool Check(TextBox box, bool ok)
        {
            if (!ok)
            {
                box.Focus();
                ShowErrorEnterCorrect(GetControlInstance(this, "lbl" + box.Name.Substring(3)).Text);
            }
            return ok;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            int number;
            IPAddress ip;
            if (!Check(txtMacSN, int.TryParse(txtMacSN.Text, out number) && number > 0 && number <= 9999)
                || !Check(txtMacTypeID, byte.TryParse(txtMacTypeID.Text, out _))
                || !Check(txtMacIP, cbbMacConnType.Text != "TCP/IP" || (txtMacIP.Text.Split('.').Length == 4 && IPAddress.TryParse(txtMacIP.Text, out ip)))
                || !Check(txtMacPort, int.TryParse(txtMacPort.Text, out number) && number > 0 && number <= 65535))
            {
                return;
            }
            string sql = "";
            try
            {
                if (SysID == "")
                {
                    DataTableReader dr = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.DI_MacInfo, "2", txtMacSN.Text));
                    if (dr.Read())
                    {
                        txtMacSN.Focus();
                        ShowErrorCannotRepeated(GetControlInstance(this, "lblMacSN").Text);
                        return;
                    }
                    sql = Pub.GetSQL(DBCode.DI_MacInfo, "3", txtMacSN.Text, txtMacTypeID.Text, cbbMacConnType.Text, txtMacIP.Text, txtMacPort.Text, txtMacConnPWD.Text, txtMacDesc.Text);
                }
                else
                {
                    sql = Pub.GetSQL(DBCode.DI_MacInfo, "4", txtMacTypeID.Text, cbbMacConnType.Text, txtMacIP.Text, txtMacPort.Text, txtMacConnPWD.Text, txtMacDesc.Text, SysID);
                }
                SystemInfo.db.ExecSQL(sql);
            }
            catch (Exception ex)
            {
                Pub.ShowErrorMsg(ex, sql);
                return;
            }
            SystemInfo.db.WriteSYLog(Text, CurrentOprt, sql);
            Pub.MessageBoxShow(Pub.GetResText(formCode, "MsgSaveSucceed"), MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            string[] fields = { "MacSN", "MacTypeID", "MacConnType", "MacIP", "MacPort", "MacConnPWD", "MacDesc" };
            for (int i = 0; i < fields.Length; i++)
            {
                Controls.Add(new Label { Name = "lbl" + fields[i], Tag = fields[i], AutoSize = true, Location = new Point(12, 15 + i * 28) });
                Control box = i == 2 ? (Control)new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList } : new TextBox();
                box.Name = (i == 2 ? "cbb" : "txt") + fields[i];
                box.Location = new Point(120, 12 + i * 28);
                box.Size = new Size(160, 21);
                box.TabIndex = i;
                Controls.Add(box);
            }
            txtMacSN = (TextBox)Controls["txtMacSN"];
            txtMacTypeID = (TextBox)Controls["txtMacTypeID"];
            cbbMacConnType = (ComboBox)Controls["cbbMacConnType"];
            txtMacIP = (TextBox)Controls["txtMacIP"];
            txtMacPort = (TextBox)Controls["txtMacPort"];
            txtMacConnPWD = (TextBox)Controls["txtMacConnPWD"];
            txtMacDesc = (TextBox)Controls["txtMacDesc"];
            txtMacSN.MaxLength = 4;
            txtMacTypeID.Text = "1";
            txtMacPort.Text = "5000";
            btnOk.Location = new Point(124, 212);
            btnCancel.Location = new Point(205, 212);
            btnOk.Click += btnOk_Click;
            ClientSize = new Size(292, 247);
            Name = "frmDIMacInfoAdd";
        }
    }
}
