/*
 * Dialog for adding or editing one department, opened by frmSPDEPT. InitForm fills the tax list
 * and, in edit mode, loads the record named by SysID. A price check on leave sets err, which
 * blocks OK. The OK handler validates the ID, checks for duplicates in add mode, then inserts or
 * updates, logs the statement and closes with OK. The name box is capped at 20 bytes in the system
 * default encoding.
 */
using System;
using System.Collections.Generic;

using System.Text;

using System.Windows.Forms;
using System.Data;

namespace Gartavo
{
    public partial class frmSPDEPTAdd : frmBaseDialog
    {
        /// <summary>
        /// Maps each full TaxID to its combo item, so edit mode can reselect the stored tax.
        /// </summary>
        private Dictionary<string, ComboxItem> Tax = new Dictionary<string, ComboxItem>();
        /// <summary>
        /// Set by txtDecimal_Leave when the price is invalid; btnOk_Click will not save while it is
        /// true.
        /// </summary>
        private bool err;

        /// <summary>
        /// GUID is kept as SysID: empty means add mode, otherwise it is the DEPTID of the record to
        /// edit.
        /// </summary>
        public frmSPDEPTAdd(string title, string CurrentTool, string GUID)
        {
            this.Title = title;
            this.CurrentOprt = CurrentTool;
            this.SysID = GUID;

            // 必須了函式為 Windows Form 設計工具之必要項
            InitializeComponent();
        }

        protected override void InitForm()
        {
            formCode = "SPDEPTAdd";
            base.InitForm();
            // Shows the operation in brackets after the title, as in "Title[Op]".
            this.Text = Title + "[" + CurrentOprt + "]";

            base.SetTextboxNumber(txtDEPTID);
            LoadData();

            txtDEPTName.Leave += new EventHandler(base.txtName_Leave);
        }

        private void LoadData()
        {
            DataTableReader reader = null;

            try
            {
                if (!SystemInfo.db.IsOpen)
                {
                    SystemInfo.db.Open(SystemInfo.ConnStr);
                }

                reader = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.SPDEPT, new string[] { "2" }));

                //税金金额，内置数据
                reader = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.DITaxchange, new string[] { "4" }));
                while (reader.Read())
                {
                    // The item's value is the TaxID's last character, so a TaxID ending in "3"
                    // stores "3".
                    ComboxItem ci = new ComboxItem(reader["TaxName"].ToString(), 
                        reader["TaxID"].ToString().Substring(reader["TaxID"].ToString().Length-1, 1));
                    Tax.Add(reader["TaxID"].ToString(), ci);
                    cbbDEPTTaxName.Items.Add(ci);
                }

                if (reader != null) { reader.Close(); }

                // Add mode keeps this default selection; edit mode replaces it below.
                cbbDEPTTaxName.SelectedIndex = 9;

                if (SysID != "")
                {
                    // The ID is locked in edit mode because the update uses it as the key.
                    txtDEPTID.Enabled = false;

                    reader = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.SPDEPT, new string[] { "3", SysID }));
                    if (reader.Read())
                    {
                        this.txtDEPTID.Text = reader["DEPTID"].ToString();
                        txtDEPTName.Text = reader["DEPTName"].ToString();
                        txtDEPTprice.Text = reader["DEPTprice"].ToString();

                        ComboxItem ci;
                        // A stored tax ID not found among the keys falls back to the first item.
                        if (Tax.TryGetValue(reader["DEPTTaxID"].ToString(), out ci))
                        {
                            cbbDEPTTaxName.SelectedItem = ci;
                        }
                        else
                        {
                            cbbDEPTTaxName.SelectedIndex = 0;
                        }

                        chkDEPTAdditional.Checked = Pub.ValueToBool(reader["DEPTAdditional"].ToString());
                        chkDEPTAppendPrint.Checked = Pub.ValueToBool(reader["DEPTAppendPrint"].ToString());
                        chkDEPTDiscount.Checked = Pub.ValueToBool(reader["DEPTDiscount"].ToString());
                        chkDEPTRetail.Checked = Pub.ValueToBool(reader["DEPTRetail"].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                Pub.ShowErrorMsg(ex);
            }
            finally
            {
                if (reader != null) { reader.Close(); }
                reader = null;
            }
        }

        /// <summary>
        /// Validates a decimal box when focus leaves it and records the result in err.
        /// </summary>
        private void txtDecimal_Leave(object sender, EventArgs e)
        {
            err = false;
            TextBox tb = (TextBox)sender;
            double value;

            if (tb.Text == "" || !double.TryParse(tb.Text, out value) || value <0)
            {
                err = true;
                tb.Focus();
                // Finds the label by name: "txtDEPTprice".Substring(3) gives "DEPTprice", so
                // lblDEPTprice supplies the message text.
                base.ShowErrorEnterCorrect(base.GetControlInstance(this, "lbl" + tb.Name.Substring(3)).Text);
            }
            else
            {
                // A valid value is rewritten using the RepInfo.DecimalFt format.
                tb.Text = value.ToString(RepInfo.DecimalFt);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (err) { return; }

            string deptID = txtDEPTID.Text;
            string deptname=txtDEPTName.Text;
            // The stored tax ID is the item's Value, not the full TaxID key.
            string depttaxid = ((ComboxItem)cbbDEPTTaxName.SelectedItem).Value;
            string deptprice = txtDEPTprice.Text;
            
            // bool.ToString produces "True" or "False" for each flag.
            string deptappendprint = chkDEPTAppendPrint.Checked.ToString();
            string deptretail = chkDEPTRetail.Checked.ToString();
            string deptdiscount = chkDEPTDiscount.Checked.ToString();
                
            string deptadditional = chkDEPTAdditional.Checked.ToString();
            int deptNo;

            // Uses the same 1 to 200 range that the grid's import enforces.
            if (deptID == "" || !int.TryParse(deptID, out deptNo) || deptNo <=0 || deptNo > 200)
            {
                txtDEPTID.Focus();
                Pub.MessageBoxShow(Pub.GetResText(formCode, "Error001"));
                return ;
            }

            DataTableReader reader = null;
            bool isOk = true;
            string sql = "";

            try
            {
                if (!SystemInfo.db.IsOpen)
                {
                    SystemInfo.db.Open(SystemInfo.ConnStr);
                }

                if (SysID == "")
                {
                    // In add mode an existing DEPTID shows a cannot-repeat error and nothing is
                    // written.
                    reader = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.SPDEPT, new string[] { "3", deptID }));
                    if (reader.Read())
                    {
                        txtDEPTID.Focus();
                        base.ShowErrorCannotRepeated(lblDEPTID.Text);
                        isOk = false;
                    }
                    reader.Close();

                    if (isOk)
                    {
                        sql = Pub.GetSQL(DBCode.SPDEPT, new string[] { "4", deptID, deptname, deptappendprint,
                            deptretail, deptdiscount, deptadditional,deptprice,depttaxid});
                    }
                }
                else
                {
                    sql = Pub.GetSQL(DBCode.SPDEPT, new string[] { "5", deptname, deptappendprint, 
                            deptretail, deptdiscount, deptadditional,deptprice,depttaxid,deptID});
                }
                if (isOk) { SystemInfo.db.ExecSQL(sql); }
            }
            catch (Exception ex)
            {
                isOk = false;
                Pub.ShowErrorMsg(ex, sql);
            }
            finally
            {
                if (reader != null) { reader.Close(); }
                reader = null;
            }

            // Closing with OK makes frmSPDEPT reload its grid.
            if (isOk)
            {
                SystemInfo.db.WriteSYLog(this.Text, CurrentOprt, sql);
                Pub.MessageBoxShow(Pub.GetResText(formCode, "MsgSaveSucceed"), MessageBoxIcon.Asterisk);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        //商品名称字节控制
        private void txtDEPTName_TextChanged(object sender, EventArgs e)
        {
            // Caps the name at 20 bytes: if each character takes two bytes, a 12-character name
            // (24 bytes) is cut to 10 characters.
            int byteCount = Encoding.Default.GetByteCount(txtDEPTName.Text);
            int maxBytes = 20;
            byte[] bytes = Encoding.Default.GetBytes(txtDEPTName.Text);

            if (byteCount > maxBytes)
            {
                txtDEPTName.Text = txtDEPTName.Text.Substring(0, Encoding.Default.GetDecoder().GetCharCount(bytes, 0, maxBytes, false));
                txtDEPTName.SelectionStart = maxBytes;
            }
        }

    }
}
