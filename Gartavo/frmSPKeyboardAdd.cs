/*
 * Lets the user reassign key codes on a two-page grid of key buttons. Rows from the SPKeyboard
 * query are loaded into the keyborad list, and each row's text is shown on the button named by its
 * ButtonName; that button's Tag becomes the row's list index. Clicking a button edits a copy of
 * its entry in frmSPKeyboardEdit and swaps the copy into the list on OK. Saving walks every button
 * on every tab page, reads each entry through its Tag and writes one update per button. The reset
 * button runs a single statement and reloads, while the download button saves first and then hands
 * the reloaded table to frmPubDownloadAll.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Gartavo
{
    public partial class frmSPKeyboardAdd : frmBaseDialog
    {
        /// <summary>
        /// Edit dialog opened from a key button; it is closed and cleared before another one opens
        /// and again when this form closes.
        /// </summary>
        private frmSPKeyboardEdit frm = null;

        protected override void InitForm()
        {
            // Set before anything else because the resource-text lookups here and in the handlers
            // below key on formCode.
            formCode = "SPKeyboardAdd";
            base.InitForm();
            this.Text = Pub.GetResText(formCode, "mnu" + formCode, "", "Main");

            LoadData();
        }

        /// <summary>
        /// Entries indexed by the integer each key button holds in its Tag, so the list order and
        /// the Tags must stay in step.
        /// </summary>
        List<myKeyborad> keyborad = new List<myKeyborad>();

        public frmSPKeyboardAdd()
        {
            InitializeComponent();
        }

        private void LoadData()
        {
            DataTableReader reader = null;
            try
            {
                myKeyborad key = null;
                // Opens the shared connection only when it is not already open.
                if (!SystemInfo.db.IsOpen)
                {
                    SystemInfo.db.Open(SystemInfo.ConnStr);
                }
                reader = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.SPKeyboard, "0"));
                while (reader.Read())
                {
                    key = new myKeyborad((int)reader["KeyboardCode"], reader["KeyboardDefine"].ToString(), reader["ButtonName"].ToString());
                    keyborad.Add(key);
                }
                setKeyBorad();

            }
            catch (Exception ex)
            {
                // On failure the error is shown and setKeyBorad may not have run, leaving buttons
                // with their designer text.
                Pub.ShowErrorMsg(ex);
                return;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
                reader = null;
            }

        }

        private void setKeyBorad()
        {
            Button button = null;
            for (int i = 0; i < keyborad.Count; i++)
            {
                button = (Button)GetControlInstance(tabControl1, keyborad[i].ButtonName);
                button.Text = keyborad[i].ToString();
                // Ties the button back to its list slot; for example, the third row read gives Tag
                // 2.
                button.Tag = i;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            List<string> sql = getSQLList();
            // Only a successful write is logged and closes the dialog; on failure the form stays
            // open with the user's edits.
            if (write2DB(sql) == true)
            {
                SystemInfo.db.WriteSYLog(this.Text, CurrentOprt, sql);
                Pub.MessageBoxShow(Pub.GetResText(formCode, "MsgSaveSucceed"), MessageBoxIcon.Information);
                this.Close();
            }
        }

        private bool write2DB(List<string> sql)
        {
            DataTableReader reader = null;
            bool result = true;
            try
            {
                if (!SystemInfo.db.IsOpen)
                {
                    SystemInfo.db.Open(SystemInfo.ConnStr);
                }
                SystemInfo.db.ExecSQL(sql);

            }
            catch (Exception ex)
            {
                // Reports failure through the return value instead of throwing, after showing the
                // error together with the statements tried.
                result = false;
                Pub.ShowErrorMsg(ex, sql);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
                reader = null;
            }
            return result;
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            if (frm != null)
            {
                frm.Close();
                frm = null;
            }

            myKeyborad keyboradbt = keyborad[(int)((Button)sender).Tag];
            // A copy is edited, so cancelling the dialog leaves the stored entry unchanged.
            keyboradbt = new myKeyborad(keyboradbt.Code, keyboradbt.CodeName, keyboradbt.ButtonName);
            string tip = Pub.GetResText(formCode, "keyButton");
            frm = new frmSPKeyboardEdit(tip, keyboradbt);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Re-stamped from the clicked button so the replacement stays bound to the same
                // control.
                frm.Keyboradbt.ButtonName = ((Button)sender).Name;
                keyborad[(int)((Button)sender).Tag] = frm.Keyboradbt;
                ((Button)sender).Text = frm.Keyboradbt.ToString();
            }
        }

        private List<string> getSQLList()
        {
            List<string> list = new List<string>();

            foreach (TabPage page in tabControl1.Controls)
            {
                // Every control on a page is cast to Button and its Tag to int, so each one must
                // be a key button that setKeyBorad tagged.
                foreach (Button button in page.Controls)
                {
                    // One update per button, pairing the entry's Code with the button's Name.
                    list.Add(Pub.GetSQL(DBCode.SPKeyboard, "3", keyborad[(int)button.Tag].Code.ToString(), button.Name));
                }
            }
            return list;
        }

        private void button10_Click(object sender, EventArgs e)
        {
            if (Pub.MessageBoxShowQuestion(Pub.GetResText(formCode, "MsgResetKeyboard")) == true)
            {
                List<string> sql = new List<string>();
                // Single statement built from SPKeyboard query code 4; on success the buttons are
                // reloaded from the database.
                sql.Add(Pub.GetSQL(DBCode.SPKeyboard, "4"));
                if (write2DB(sql))
                {
                    LoadData();
                    SystemInfo.db.WriteSYLog(this.Text, CurrentOprt, sql);
                    Pub.MessageBoxShow(Pub.GetResText(formCode, "MsgSaveSucceed"), MessageBoxIcon.Information);
                }
            }
        }

        private void frmSPKeyboardAdd_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (frm != null)
            {
                frm.Close();
                frm = null;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            List<string> sql = getSQLList();
            // Edits are saved first so the table read below matches the buttons; a failed save
            // stops here.
            if (!write2DB(sql)) return;

            DataTable dtb = SystemInfo.db.GetDataTable(Pub.GetSQL(DBCode.SPKeyboard, "0"));

            frmPubDownloadAll frm = new frmPubDownloadAll(this.Text, Pub.GetResText(formCode, "ItemTAG1"),
                 dtb, formCode, 0);
            frm.ShowDialog();
        }
    }
}
