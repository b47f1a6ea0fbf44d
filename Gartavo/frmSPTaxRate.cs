/*
 * Lets the user edit ten tax slots, each with a name, a rate and three flags (AutoTax, PrintTax,
 * HaveTax). InitForm sets the form code, sets the title and calls LoadData. LoadData reads rows
 * into five parallel arrays and copies them into the matching controls. The OK button and button1
 * both save through write2DB. write2DB refuses to save while the last rate check failed, copies
 * the controls back into the arrays and runs one update statement per slot. button1 then re-reads
 * the rows and opens a download dialog with them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace Gartavo
{
    public partial class frmSPTaxRate : frmBaseDialog
    {
        #region ----- 初始化窗体时候调用 -----

        protected override void InitForm()
        {
            // formCode must be set before base.InitForm and every GetResText call, because
            // resource lookups are keyed by it.
            formCode="SPTaxRate";
            base.InitForm();
            this.Text = Pub.GetResText(formCode, "mnu" + formCode, "", new string[] { "Main" });//窗体标题
            LoadData();
        }

            /// <summary>
            /// Parallel arrays shared by LoadData, getDataFromForm and write2DB; index i belongs to
            /// the controls with suffix i+1 and to slot number i+1 in the update SQL.
            /// </summary>
            string[] TaxName = new string[] {"","","","","","","","","",""};
            bool[] AutoTax = new bool[10];
            bool[] PrintTax = new bool[10];
            bool[] HaveTax = new bool[10];
            string[] TaxRate = new string[] { "", "", "", "", "", "", "", "", "", "" };

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmSPTaxRate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 读取数据
        /// </summary>
        private void LoadData()
        {
            System.Data.DataTableReader rd = null;
            try
            {
                if (!SystemInfo.db.IsOpen)
                { SystemInfo.db.Open(SystemInfo.ConnStr); }
                rd = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.cu_PosMachine, "2"));
                int i = 0;
                while (rd.Read())
                {
                    // A row whose TaxID is 0 is not stored; it sets i to -1 so the increment below
                    // puts the next row in slot 0. For example, rows with TaxID 0, 5, 7 put TaxID
                    // 5 at index 0 and TaxID 7 at index 1. The slot follows row order, not the
                    // TaxID value.
                    if ((int)rd["TaxID"] == 0)
                    {
                        i = -1;
                    }
                    else
                    {
                        TaxName[i] = rd["TaxName"].ToString();
                        AutoTax[i] = Pub.ValueToBool(rd["AutoTax"]);
                        PrintTax[i] = Pub.ValueToBool(rd["PrintTax"]);
                        HaveTax[i] = Pub.ValueToBool(rd["HaveTax"]);
                        // The cast requires the column to hold a double; the text is formatted
                        // with the same DecimalFt format that txtTaxRate_Leave uses.
                        TaxRate[i] = ((double)rd["TaxRate"]).ToString(RepInfo.DecimalFt);
                    }
                    i++;
                }
            }
            catch (System.Exception ex)
            {
                // After an error the controls below are still filled, from whatever the arrays
                // hold at that point.
                Pub.ShowErrorMsg(ex);
            }
            finally
            {
                // Runs on success and failure alike, so the reader is closed even when reading
                // throws.
                if (rd != null)
                    rd.Close();
                rd = null;
            }

            // Copies slot i into the controls with suffix i+1; getDataFromForm does the reverse
            // mapping.
            txtTaxName1.Text = TaxName[0];
            txtTaxName2.Text = TaxName[1];
            txtTaxName3.Text = TaxName[2];
            txtTaxName4.Text = TaxName[3];
            txtTaxName5.Text = TaxName[4];
            txtTaxName6.Text = TaxName[5];
            txtTaxName7.Text = TaxName[6];
            txtTaxName8.Text = TaxName[7];
            txtTaxName9.Text = TaxName[8];
            txtTaxName10.Text = TaxName[9];
            txtTaxRate1.Text = TaxRate[0];
            txtTaxRate2.Text = TaxRate[1];
            txtTaxRate3.Text = TaxRate[2];
            txtTaxRate4.Text = TaxRate[3];
            txtTaxRate5.Text = TaxRate[4];
            txtTaxRate6.Text = TaxRate[5];
            txtTaxRate7.Text = TaxRate[6];
            txtTaxRate8.Text = TaxRate[7];
            txtTaxRate9.Text = TaxRate[8];
            txtTaxRate10.Text = TaxRate[9];
            chkAutoTax1.Checked = AutoTax[0];
            chkAutoTax2.Checked = AutoTax[1];
            chkAutoTax3.Checked = AutoTax[2];
            chkAutoTax4.Checked = AutoTax[3];
            chkAutoTax5.Checked = AutoTax[4];
            chkAutoTax6.Checked = AutoTax[5];
            chkAutoTax7.Checked = AutoTax[6];
            chkAutoTax8.Checked = AutoTax[7];
            chkAutoTax9.Checked = AutoTax[8];
            chkAutoTax10.Checked = AutoTax[9];
            chkPrintTax1.Checked = PrintTax[0];
            chkPrintTax2.Checked = PrintTax[1];
            chkPrintTax3.Checked = PrintTax[2];
            chkPrintTax4.Checked = PrintTax[3];
            chkPrintTax5.Checked = PrintTax[4];
            chkPrintTax6.Checked = PrintTax[5];
            chkPrintTax7.Checked = PrintTax[6];
            chkPrintTax8.Checked = PrintTax[7];
            chkPrintTax9.Checked = PrintTax[8];
            chkPrintTax10.Checked = PrintTax[9];
            chkHaveTax1.Checked = HaveTax[0];
            chkHaveTax2.Checked = HaveTax[1];
            chkHaveTax3.Checked = HaveTax[2];
            chkHaveTax4.Checked = HaveTax[3];
            chkHaveTax5.Checked = HaveTax[4];
            chkHaveTax6.Checked = HaveTax[5];
            chkHaveTax7.Checked = HaveTax[6];
            chkHaveTax8.Checked = HaveTax[7];
            chkHaveTax9.Checked = HaveTax[8];
            chkHaveTax10.Checked = HaveTax[9];
        }
        #endregion

        private void btnOk_Click(object sender, EventArgs e)
        {
            List<string> sql = new List<string>();
            if (write2DB(ref sql))
            {
                // Runs only after a successful save: it logs the executed statements under the
                // dialog title and operator, confirms, and closes with OK. On failure the dialog
                // stays open.
                SystemInfo.db.WriteSYLog(this.Text, CurrentOprt, sql);
                Pub.MessageBoxShow(Pub.GetResText(formCode, "MsgSaveSucceed"), MessageBoxIcon.Information);
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        private bool write2DB(ref List<string> sql)
        {
            // err holds the result of the most recent rate check; while it is set, nothing is read
            // or written.
            if (err)
                return false;
            getDataFromForm();//从界面获取数据
            bool result = true;
            try
            {
                if (!SystemInfo.db.IsOpen)
                { SystemInfo.db.Open(SystemInfo.ConnStr); }
                // Builds a statement for all ten slots, including empty ones; the last argument is
                // the 1-based slot number. The list is then executed in one ExecSQL call.
                for(int i=0;i<TaxName.Length;i++)
                {
                    sql.Add(Pub.GetSQL(DBCode.cu_PosMachine, "3", TaxName[i], AutoTax[i].ToString(), PrintTax[i].ToString(), HaveTax[i].ToString(), TaxRate[i], (i+1).ToString()));
                }
                if (result)
                    SystemInfo.db.ExecSQL(sql);
            }
            catch (System.Exception ex)
            {
                // Reports the exception together with the statements built so far and makes the
                // caller skip logging and closing.
                result = false;
                Pub.ShowErrorMsg(ex, sql);
            }
            return result;
        }
        /// <summary>
        /// Rate text is taken as typed; it depends on txtTaxRate_Leave having already rejected or
        /// reformatted it.
        /// </summary>
        private void getDataFromForm()
        {
            TaxName[0]=txtTaxName1.Text;
            TaxName[1]=txtTaxName2.Text;
            TaxName[2]=txtTaxName3.Text;
            TaxName[3]=txtTaxName4.Text;
            TaxName[4]=txtTaxName5.Text;
            TaxName[5]=txtTaxName6.Text;
            TaxName[6]=txtTaxName7.Text;
            TaxName[7]=txtTaxName8.Text;
            TaxName[8]=txtTaxName9.Text;
            TaxName[9]=txtTaxName10.Text;
            TaxRate[0]=txtTaxRate1.Text;
            TaxRate[1]=txtTaxRate2.Text;
            TaxRate[2]=txtTaxRate3.Text;
            TaxRate[3]=txtTaxRate4.Text;
            TaxRate[4]=txtTaxRate5.Text;
            TaxRate[5]=txtTaxRate6.Text;
            TaxRate[6]=txtTaxRate7.Text;
            TaxRate[7]=txtTaxRate8.Text;
            TaxRate[8]=txtTaxRate9.Text;
            TaxRate[9]=txtTaxRate10.Text;
            AutoTax[0] = chkAutoTax1.Checked;
            AutoTax[1] = chkAutoTax2.Checked;
            AutoTax[2] = chkAutoTax3.Checked;
            AutoTax[3] = chkAutoTax4.Checked;
            AutoTax[4] = chkAutoTax5.Checked;
            AutoTax[5] = chkAutoTax6.Checked;
            AutoTax[6] = chkAutoTax7.Checked;
            AutoTax[7] = chkAutoTax8.Checked;
            AutoTax[8] = chkAutoTax9.Checked;
            AutoTax[9] = chkAutoTax10.Checked;
            PrintTax[0] = chkPrintTax1.Checked;
            PrintTax[1] = chkPrintTax2.Checked;
            PrintTax[2] = chkPrintTax3.Checked;
            PrintTax[3] = chkPrintTax4.Checked;
            PrintTax[4] = chkPrintTax5.Checked;
            PrintTax[5] = chkPrintTax6.Checked;
            PrintTax[6] = chkPrintTax7.Checked;
            PrintTax[7] = chkPrintTax8.Checked;
            PrintTax[8] = chkPrintTax9.Checked;
            PrintTax[9] = chkPrintTax10.Checked;
            HaveTax[0] = chkHaveTax1.Checked;
            HaveTax[1] = chkHaveTax2.Checked;
            HaveTax[2] = chkHaveTax3.Checked;
            HaveTax[3] = chkHaveTax4.Checked;
            HaveTax[4] = chkHaveTax5.Checked;
            HaveTax[5] = chkHaveTax6.Checked;
            HaveTax[6] = chkHaveTax7.Checked;
            HaveTax[7] = chkHaveTax8.Checked;
            HaveTax[8] = chkHaveTax9.Checked;
            HaveTax[9] = chkHaveTax10.Checked;
        }

        /// <summary>
        /// Saves the current values, re-reads the rows with the same query LoadData uses and opens
        /// the download dialog. The dialog opens whether or not the save succeeded.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            List<string> sql = new List<string>();
            write2DB(ref sql); 
            DataTable dt= SystemInfo.db.GetDataTable(Pub.GetSQL(DBCode.cu_PosMachine,"2"));
            frmPubDownloadAll f = new frmPubDownloadAll(this.Text, Pub.GetResText(formCode, "ItemTAG1"), dt, formCode, 0);
            f.ShowDialog();
        }

        /// <summary>
        /// Shared flag written by txtTaxRate_Leave and read by write2DB.
        /// </summary>
        private bool err = false;
        private void txtTaxRate_Leave(object sender, EventArgs e)
        {
            TextBox txtbox = (TextBox)sender;
            // The flag is cleared on every leave, so only the rate box left most recently decides
            // it.
            err = false;
            double rate = 0;
            // Empty, unparsable and negative input is rejected; zero is accepted. For example,
            // "-1" sets err and keeps focus in the box, while "8" passes and is rewritten below.
            if (txtbox.Text == "" || !double.TryParse(txtbox.Text, out rate) || rate < 0)
            {
                err = true;
                // Sends focus back to the invalid box before the message is shown.
                txtbox.Focus();
                Pub.MessageBoxShow(Pub.GetResText(formCode, "Error001"));
                return;
            }
            // Rewrites a valid entry in the DecimalFt format, so saved text matches what LoadData
            // displays.
            txtbox.Text = rate.ToString(RepInfo.DecimalFt);
        }
    }
}
