/*
 * Lets the operator view and edit eight settlement slots, each a name and a non-negative exchange
 * rate, stored in the database by slot number 1 to 8. InitForm loads the rows into two parallel
 * arrays, and setSettlement copies them into the text boxes. Names flow back from the boxes only
 * when write2DB runs, while rates reach the array through each rate box's Leave handler. OK, Reset
 * and the send button all save through write2DB, which builds one statement per slot and runs the
 * list together; the err field, set by the Leave handlers, blocks a save while the last rate box
 * left was invalid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Gartavo
{
    public partial class frmSPSettlement : frmBaseDialog
    {
        public frmSPSettlement()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Parallel arrays indexed by slot minus one, so index 0 is slot 1; setSettlement, reset
        /// and the Leave handlers address indexes 0 to 7 directly.
        /// </summary>
        private string[] SettlementName = { "", "", "", "", "", "", "", "" };
        private Double[] Exchangerate = new Double[8];

        protected override void InitForm()
        {
            // Set before the base call and before every resource lookup below, since each lookup
            // is made under this code.
            this.formCode = "SPSettlement";

            base.InitForm();
            // The title comes from the key "mnu" plus the form code, which is mnuSPSettlement.
            this.Text = Pub.GetResText(this.formCode, "mnu" + this.formCode, "", new string[] { "Main" });
            setlistener();
            LoadData();
        }

        private void setlistener()
        {
            txtExchangeRate1.Leave += new EventHandler(txtExchangeRate1_Leave);
            txtExchangeRate2.Leave += new EventHandler(txtExchangeRate2_Leave);
            txtExchangeRate3.Leave += new EventHandler(txtExchangeRate3_Leave);
            txtExchangeRate4.Leave += new EventHandler(txtExchangeRate4_Leave);
            txtExchangeRate5.Leave += new EventHandler(txtExchangeRate5_Leave);
            txtExchangeRate6.Leave += new EventHandler(txtExchangeRate6_Leave);
            txtExchangeRate7.Leave += new EventHandler(txtExchangeRate7_Leave);
            txtExchangeRate8.Leave += new EventHandler(txtExchangeRate8_Leave);
        }

        /// <summary>
        /// Changes only the arrays: names come from the resource keys SettlementNo1 to
        /// SettlementNo8, the same keys as the row labels' Tags, and every rate becomes 0. Callers
        /// must call setSettlement afterwards for the boxes to show them.
        /// </summary>
        private void reset()
        {
            SettlementName[0] = Pub.GetResText(formCode, "SettlementNo1", "");
            Exchangerate[0] = 0;
            SettlementName[1] = Pub.GetResText(formCode, "SettlementNo2", "");
            Exchangerate[1] = 0;
            SettlementName[2] = Pub.GetResText(formCode, "SettlementNo3", "");
            Exchangerate[2] = 0;
            SettlementName[3] = Pub.GetResText(formCode, "SettlementNo4", "");
            Exchangerate[3] = 0;
            SettlementName[4] = Pub.GetResText(formCode, "SettlementNo5", "");
            Exchangerate[4] = 0;
            SettlementName[5] = Pub.GetResText(formCode, "SettlementNo6", "");
            Exchangerate[5] = 0;
            SettlementName[6] = Pub.GetResText(formCode, "SettlementNo7", "");
            Exchangerate[6] = 0;
            SettlementName[7] = Pub.GetResText(formCode, "SettlementNo8", "");
            Exchangerate[7] = 0;
        }

        /// <summary>
        /// On success the executed statements are logged and the dialog closes with OK; if write2DB
        /// returns false, the form stays open with the edits intact.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            List<string> sql = new List<string>();
            if (write2DB(ref sql))
            {
                SystemInfo.db.WriteSYLog(this.Text, CurrentOprt, sql);
                Pub.MessageBoxShow(Pub.GetResText(this.formCode, "MsgSaveSucceed", ""), MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void LoadData()
        {
            DataTableReader DR = null;

            try
            {
                if (!SystemInfo.db.IsOpen)
                {
                    SystemInfo.db.Open(SystemInfo.ConnStr);
                }

                // Rows fill the slots in the order the reader returns them, so the third row goes
                // to index 2. Slots without a row keep their earlier values, which are an empty
                // name and 0 on first load. The rate column is unboxed as Double, so a column of
                // another type throws here and the error is shown.
                DR = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.Setl, "0"));
                int i = 0;
                while (DR.Read())
                {
                    SettlementName[i] = (DR["SettlementName"].ToString());
                    Exchangerate[i] = (Double)DR["Exchangerate"];
                    i++;
                }
            }
            catch (Exception E)
            {
                Pub.ShowErrorMsg(E);
            }
            finally
            {
                if (DR != null)
                    DR.Close();
                DR = null;
            }

            // Runs after the finally block, so the boxes are filled even when loading failed
            // partway.
            setSettlement();
        }

        private void setSettlement()
        {
            txtSettlementName1.Text = SettlementName[0];
            txtSettlementName2.Text = SettlementName[1];
            txtSettlementName3.Text = SettlementName[2];
            txtSettlementName4.Text = SettlementName[3];
            txtSettlementName5.Text = SettlementName[4];
            txtSettlementName6.Text = SettlementName[5];
            txtSettlementName7.Text = SettlementName[6];
            txtSettlementName8.Text = SettlementName[7];
            // The f4 format gives four decimals, so 1.5 shows as 1.5000, matching the 0.0000 text
            // the rate boxes start with.
            txtExchangeRate1.Text = Exchangerate[0].ToString("f4");
            txtExchangeRate2.Text = Exchangerate[1].ToString("f4");
            txtExchangeRate3.Text = Exchangerate[2].ToString("f4");
            txtExchangeRate4.Text = Exchangerate[3].ToString("f4");
            txtExchangeRate5.Text = Exchangerate[4].ToString("f4");
            txtExchangeRate6.Text = Exchangerate[5].ToString("f4");
            txtExchangeRate7.Text = Exchangerate[6].ToString("f4");
            txtExchangeRate8.Text = Exchangerate[7].ToString("f4");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            List<string> sql = new List<string>();
            // Saves first so the table read next, and sent to the terminals, holds the values now
            // on screen; nothing is sent when the save is refused or fails.
            if (!write2DB(ref sql)) return;
            // Reads the rows back from the database, so the table handed on reflects what was just
            // saved.
            DataTable SetlDT = SystemInfo.db.GetDataTable(Pub.GetSQL(DBCode.Setl, "0"));
            frmPubDownloadAll frm = new frmPubDownloadAll(this.Text, Pub.GetResText(this.formCode, "ItemTAG1", ""), SetlDT, this.formCode, 0);
            frm.ShowDialog();
        }

        /// <summary>
        /// 写到数据库
        /// </summary>
        private Boolean write2DB(ref List<string> sql)
        {
            // err reflects only the most recent rate box left, because each Leave handler clears
            // it first. That handler has already shown the message, so this returns without one.
            if (err)
            {
                return false;
            }
            SettlementName[0] = txtSettlementName1.Text;
            SettlementName[1] = txtSettlementName2.Text;
            SettlementName[2] = txtSettlementName3.Text;
            SettlementName[3] = txtSettlementName4.Text;
            SettlementName[4] = txtSettlementName5.Text;
            SettlementName[5] = txtSettlementName6.Text;
            SettlementName[6] = txtSettlementName7.Text;
            SettlementName[7] = txtSettlementName8.Text;
            // Names are taken from the boxes here. The rates saved are read from Exchangerate,
            // which only LoadData, reset and the Leave handlers fill.

            Boolean isOK = true;
            try
            {
                if (!SystemInfo.db.IsOpen)
                {
                    SystemInfo.db.Open(SystemInfo.ConnStr);
                }
                // One statement per slot, with the name, the rate as f4 text and the slot number i
                // + 1 as parameters; index 2 is saved as slot 3. The whole list goes to ExecSQL in
                // one call.
                for (int i = 0; i < SettlementName.Length; i++)
                {
                    //保存
                    sql.Add(Pub.GetSQL(DBCode.Setl, "2",
                        SettlementName[i], Exchangerate[i].ToString("f4"), (i + 1).ToString()));
                }

                if (isOK)
                {
                    SystemInfo.db.ExecSQL(sql);
                }
            }
            catch (Exception E)
            {
                // The statements built so far stay in sql and are shown with the error; the caller
                // gets false and skips logging.
                isOK = false;
                Pub.ShowErrorMsg(E, sql);
            }
            return isOK;
        }



        /// <summary>
        /// True while the last rate box left held an empty, unparsable or negative value.
        /// </summary>
        private Boolean err;
        /// <summary>
        /// TryParse writes straight into the slot, so the slot changes even when the text is
        /// rejected: unparsable text leaves 0 there and -2 stays -2, while the box keeps the typed
        /// text. Focus returns to the box and the message names the rate column header. Valid text
        /// is rewritten in f4, so 2 becomes 2.0000.
        /// </summary>
        private void txtExchangeRate1_Leave(object sender, EventArgs e)
        {
            err = false;
            if ((txtExchangeRate1.Text == "") || !Double.TryParse(txtExchangeRate1.Text, out Exchangerate[0]) || (Exchangerate[0] < 0))
            {
                err = true;
                txtExchangeRate1.Focus();
                ShowErrorEnterCorrect(lblExchangeRate.Text);
            }
            else
                txtExchangeRate1.Text = Exchangerate[0].ToString("f4");
        }

        /// <summary>
        /// Same check as txtExchangeRate1_Leave, for index 1; the handlers for boxes 3 to 8 repeat
        /// it with indexes 2 to 7.
        /// </summary>
        private void txtExchangeRate2_Leave(object sender, EventArgs e)
        {
            err = false;
            if ((txtExchangeRate2.Text == "") || !Double.TryParse(txtExchangeRate2.Text, out Exchangerate[1]) || (Exchangerate[1] < 0))
            {
                err = true;
                txtExchangeRate2.Focus();
                ShowErrorEnterCorrect(lblExchangeRate.Text);
            }
            else
                txtExchangeRate2.Text = Exchangerate[1].ToString("f4");
        }

        private void txtExchangeRate3_Leave(object sender, EventArgs e)
        {
            err = false;
            if ((txtExchangeRate3.Text == "") || !Double.TryParse(txtExchangeRate3.Text, out Exchangerate[2]) || (Exchangerate[2] < 0))
            {
                err = true;
                txtExchangeRate3.Focus();
                ShowErrorEnterCorrect(lblExchangeRate.Text);
            }
            else
                txtExchangeRate3.Text = Exchangerate[2].ToString("f4");
        }

        private void txtExchangeRate4_Leave(object sender, EventArgs e)
        {
            err = false;
            if ((txtExchangeRate4.Text == "") || !Double.TryParse(txtExchangeRate4.Text, out Exchangerate[3]) || (Exchangerate[3] < 0))
            {
                err = true;
                txtExchangeRate4.Focus();
                ShowErrorEnterCorrect(lblExchangeRate.Text);
            }
            else
                txtExchangeRate4.Text = Exchangerate[3].ToString("f4");
        }

        private void txtExchangeRate5_Leave(object sender, EventArgs e)
        {
            err = false;
            if ((txtExchangeRate5.Text == "") || !Double.TryParse(txtExchangeRate5.Text, out Exchangerate[4]) || (Exchangerate[4] < 0))
            {
                err = true;
                txtExchangeRate5.Focus();
                ShowErrorEnterCorrect(lblExchangeRate.Text);
            }
            else
                txtExchangeRate5.Text = Exchangerate[4].ToString("f4");
        }

        private void txtExchangeRate6_Leave(object sender, EventArgs e)
        {
            err = false;
            if ((txtExchangeRate6.Text == "") || !Double.TryParse(txtExchangeRate6.Text, out Exchangerate[5]) || (Exchangerate[5] < 0))
            {
                err = true;
                txtExchangeRate6.Focus();
                ShowErrorEnterCorrect(lblExchangeRate.Text);
            }
            else
                txtExchangeRate6.Text = Exchangerate[5].ToString("f4");
        }

        private void txtExchangeRate7_Leave(object sender, EventArgs e)
        {
            err = false;
            if ((txtExchangeRate7.Text == "") || !Double.TryParse(txtExchangeRate7.Text, out Exchangerate[6]) || (Exchangerate[6] < 0))
            {
                err = true;
                txtExchangeRate7.Focus();
                ShowErrorEnterCorrect(lblExchangeRate.Text);
            }
            else
                txtExchangeRate7.Text = Exchangerate[6].ToString("f4");
        }

        /// <summary>
        /// Last of the eight handlers; box 8 maps to index 7.
        /// </summary>
        private void txtExchangeRate8_Leave(object sender, EventArgs e)
        {
            err = false;
            if ((txtExchangeRate8.Text == "") || !Double.TryParse(txtExchangeRate8.Text, out Exchangerate[7]) || (Exchangerate[7] < 0))
            {
                err = true;
                txtExchangeRate8.Focus();
                ShowErrorEnterCorrect(lblExchangeRate.Text);
            }
            else
                txtExchangeRate8.Text = Exchangerate[7].ToString("f4");
        }

        /// <summary>
        /// Restores the default names and zero rates, shows them and saves at once; unlike OK, the
        /// form stays open afterwards.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            reset();

            setSettlement();
            // Cleared because every rate box now holds a valid 0.0000, so an earlier invalid entry
            // must not block this save.
            err = false;

            List<string> sql = new List<string>();
            if (write2DB(ref sql))
            {
                SystemInfo.db.WriteSYLog(this.Text, CurrentOprt, sql);
                Pub.MessageBoxShow(Pub.GetResText(this.formCode, "MsgSaveSucceed", ""), MessageBoxIcon.Information);
            }
        }
    }
}
