/*
 * Edits a list of machine parameter strings. LoadData reads them from the database into MacParam,
 * SetData2Form copies positions 2 to 60 into the controls, and getDatafromForm copies the controls
 * back into the same positions. write2DB then writes every position as one update per row, keyed
 * by position + 1, and that includes positions 0 and 1, which no control touches. The OK button
 * saves, logs the statements and closes. The other button saves and then opens frmPubDownloadAll
 * with a fresh read of the same query. These methods share MacParam and the SystemInfo.db
 * connection, which LoadData and write2DB open only when it is closed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Data;

namespace Gartavo
{
    /// <summary>
    /// Settings dialog that shows one row per stored machine parameter and writes them back in the
    /// same order. Each control is tied to a fixed position in MacParam, so the row order returned
    /// by the "0" query decides which value lands in which control.
    /// </summary>
    public class frmDIMacParam : frmBaseDialog
    {
        #region  子窗口
        //NONE
        #endregion
        #region 变量区

        List<string> MacParam = new List<string>();
        #endregion
        /// <summary>
        /// Builds the controls only. Filling the lists and loading values wait for InitForm.
        /// </summary>
        public frmDIMacParam()
        {
            InitializeComponent();
        }
        #region 窗口处理
        #region FormHelper
        /// <summary>
        /// The combo boxes must be filled before LoadData, because setting SelectedIndex on an
        /// empty combo box throws.
        /// </summary>
        protected override void InitForm()
        {
            // Set first, because every resource lookup below is keyed by it.
            formCode = "DIMacParam";
            base.InitForm();
            // The key is "mnu" plus formCode, which gives "mnuDIMacParam" here.
            this.Text = Pub.GetResText(formCode, @"mnu" + formCode, "", "Main");
            initcbb();
            // LoadData catches its own errors, so InitForm finishes even when reading fails.
            LoadData();
        }
        /// <summary>
        /// Fills every drop-down list. Item order is the stored value: the item's position is what
        /// goes into MacParam, so reordering or inserting items changes the meaning of values
        /// already saved. Where a list starts with the "ban" entry, index 0 stands for that entry.
        /// </summary>
        private void initcbb()
        {
            // Three items, so position 30 accepts 0 to 2.
            cbbZerolocation.Items.Add(Pub.GetResText(formCode, "ban"));
            cbbZerolocation.Items.Add(Pub.GetResText(formCode, "Zerolocation1"));
            cbbZerolocation.Items.Add(Pub.GetResText(formCode, "Zerolocation2"));
            // Four items, so position 31 accepts 0 to 3.
            cbbZeroMethod.Items.Add(Pub.GetResText(formCode, "ban"));
            cbbZeroMethod.Items.Add(Pub.GetResText(formCode, "ZeroMethod1"));
            cbbZeroMethod.Items.Add(Pub.GetResText(formCode, "ZeroMethod2"));
            cbbZeroMethod.Items.Add(Pub.GetResText(formCode, "ZeroMethod3"));
            // Position 39 accepts 0 to 4. This list has no "ban" entry, so index 0 is its own
            // SpecialClass0 item.
            cbbSpecialClass.Items.Add(Pub.GetResText(formCode, "SpecialClass0"));
            cbbSpecialClass.Items.Add(Pub.GetResText(formCode, "SpecialClass1"));
            cbbSpecialClass.Items.Add(Pub.GetResText(formCode, "SpecialClass2"));
            cbbSpecialClass.Items.Add(Pub.GetResText(formCode, "SpecialClass3"));
            cbbSpecialClass.Items.Add(Pub.GetResText(formCode, "SpecialClass4"));
            // The next four lists feed position 42 (0 to 4), position 43 (0 or 1), position 45 (0
            // to 3) and position 44 (0 to 4).
            cbbOutPrinter.Items.Add(Pub.GetResText(formCode, "OutPrinter0"));
            cbbOutPrinter.Items.Add(Pub.GetResText(formCode, "OutPrinter1"));
            cbbOutPrinter.Items.Add(Pub.GetResText(formCode, "OutPrinter2"));
            cbbOutPrinter.Items.Add(Pub.GetResText(formCode, "OutPrinter3"));
            cbbOutPrinter.Items.Add(Pub.GetResText(formCode, "OutPrinter4"));
            cbbOutPrinterWidth.Items.Add(Pub.GetResText(formCode, "OutPrinterWidth0"));
            cbbOutPrinterWidth.Items.Add(Pub.GetResText(formCode, "OutPrinterWidth1"));
            cbbOutReceiptMode.Items.Add(Pub.GetResText(formCode, "OutReceiptMode0"));
            cbbOutReceiptMode.Items.Add(Pub.GetResText(formCode, "OutReceiptMode1"));
            cbbOutReceiptMode.Items.Add(Pub.GetResText(formCode, "OutReceiptMode2"));
            cbbOutReceiptMode.Items.Add(Pub.GetResText(formCode, "OutReceiptMode3"));
            cbbOutCutterMode.Items.Add(Pub.GetResText(formCode, "ban"));
            cbbOutCutterMode.Items.Add(Pub.GetResText(formCode, "OutCutterMode1"));
            cbbOutCutterMode.Items.Add(Pub.GetResText(formCode, "OutCutterMode2"));
            cbbOutCutterMode.Items.Add(Pub.GetResText(formCode, "OutCutterMode3"));
            cbbOutCutterMode.Items.Add(Pub.GetResText(formCode, "OutCutterMode4"));
            // Positions 12 and 49 use these two five-item lists, so both accept 0 to 4.
            cbbReceiptPrintSize.Items.Add(Pub.GetResText(formCode, "ban"));
            cbbReceiptPrintSize.Items.Add(Pub.GetResText(formCode, "ReceiptPrintSize1"));
            cbbReceiptPrintSize.Items.Add(Pub.GetResText(formCode, "ReceiptPrintSize2"));
            cbbReceiptPrintSize.Items.Add(Pub.GetResText(formCode, "ReceiptPrintSize3"));
            cbbReceiptPrintSize.Items.Add(Pub.GetResText(formCode, "ReceiptPrintSize4"));
            cbbReceiptoutPrintSize.Items.Add(Pub.GetResText(formCode, "ban"));
            cbbReceiptoutPrintSize.Items.Add(Pub.GetResText(formCode, "ReceiptoutPrintSize1"));
            cbbReceiptoutPrintSize.Items.Add(Pub.GetResText(formCode, "ReceiptoutPrintSize2"));
            cbbReceiptoutPrintSize.Items.Add(Pub.GetResText(formCode, "ReceiptoutPrintSize3"));
            cbbReceiptoutPrintSize.Items.Add(Pub.GetResText(formCode, "ReceiptoutPrintSize4"));
            // Two items, so position 14 accepts 0 or 1.
            cbbRepDefIn.Items.Add(Pub.GetResText(formCode, "RepDefIn0"));
            cbbRepDefIn.Items.Add(Pub.GetResText(formCode, "RepDefIn1"));

            // Position 50 accepts 0 to 4.
            cbbPeripheralClass.Items.Add(Pub.GetResText(formCode, "ban"));
            cbbPeripheralClass.Items.Add(Pub.GetResText(formCode, "PeripheralClass1"));
            cbbPeripheralClass.Items.Add(Pub.GetResText(formCode, "PeripheralClass2"));
            cbbPeripheralClass.Items.Add(Pub.GetResText(formCode, "PeripheralClass3"));
            cbbPeripheralClass.Items.Add(Pub.GetResText(formCode, "PeripheralClass4"));
            // The next three lists feed position 51 (0 or 1), position 11 (0 to 3) and position 19
            // (0 to 2).
            cbbbtnSound.Items.Add(Pub.GetResText(formCode, "btnSound0"));
            cbbbtnSound.Items.Add(Pub.GetResText(formCode, "btnSound1"));
            cbbTextSize.Items.Add(Pub.GetResText(formCode, "TextSize0"));
            cbbTextSize.Items.Add(Pub.GetResText(formCode, "TextSize1"));
            cbbTextSize.Items.Add(Pub.GetResText(formCode, "TextSize2"));
            cbbTextSize.Items.Add(Pub.GetResText(formCode, "TextSize3"));
            cbbSaleCopy.Items.Add(Pub.GetResText(formCode, "SaleCopy0"));
            cbbSaleCopy.Items.Add(Pub.GetResText(formCode, "SaleCopy1"));
            cbbSaleCopy.Items.Add(Pub.GetResText(formCode, "SaleCopy2"));
            // Position 37 accepts 0 to 4. The last list, two items, feeds position 60.
            cbbVIPPointsMode.Items.Add(Pub.GetResText(formCode, "VIPPointsMode0"));
            cbbVIPPointsMode.Items.Add(Pub.GetResText(formCode, "VIPPointsMode1"));
            cbbVIPPointsMode.Items.Add(Pub.GetResText(formCode, "VIPPointsMode2"));
            cbbVIPPointsMode.Items.Add(Pub.GetResText(formCode, "VIPPointsMode3"));
            cbbVIPPointsMode.Items.Add(Pub.GetResText(formCode, "VIPPointsMode4"));
            cbbVIPSearchWay.Items.Add(Pub.GetResText(formCode, "VIPSearchWay0"));
            cbbVIPSearchWay.Items.Add(Pub.GetResText(formCode, "VIPSearchWay1"));
        }
        #endregion
        #region LoadData
        /// <summary>
        /// Reads every ParamCode row into MacParam and shows the values. Any failure, including a
        /// short result, is reported and the dialog stays open. Controls set before the failure
        /// keep their new values, and the rest keep their designer defaults.
        /// </summary>
        private void LoadData()
        {
            // Declared outside the try so that finally can close it on every path.
            DataTableReader reader = null;
            try
            {
                // The shared connection may already be open from elsewhere, so it is opened only
                // when needed.
                if (!SystemInfo.db.IsOpen)
                {
                    SystemInfo.db.Open(SystemInfo.ConnStr);
                }
                // Query "0" sets the key order on save. Row i read here goes back under key i + 1
                // in write2DB, so if the rows come back in a different order, values return to
                // different keys.
                reader = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.MacParam, "0"));
                int iRow = 0;
                // An empty result leaves MacParam empty. SetData2Form then throws at MacParam[2],
                // and the catch below reports it.
                while (reader.Read())
                {
                    // Rows are appended, never replaced, so this must run once per dialog instance
                    // or the positions shift.
                    MacParam.Add(reader["ParamCode"].ToString());
                    iRow++;
                }
                // This call is inside the try. So a database null (which ToString turns into an
                // empty string), a non-number, or an out-of-range value all end in the same error
                // message.
                SetData2Form();
            }
            catch (Exception ex)
            {
                Pub.ShowErrorMsg(ex);
                return;
            }
            finally
            {
                // Reached after the catch returns too, so the reader is closed on every path that
                // opened it.
                if (reader != null)
                {
                    reader.Close();
                }
                reader = null;
            }

        }
        /// <summary>
        /// Needs at least 61 entries, or indexing throws. Each combo box value must be a valid item
        /// index from initcbb. Each numeric value must lie inside that control's Minimum and
        /// Maximum, or NumericUpDown throws ArgumentOutOfRangeException. For example, position 23
        /// must be 0 to 4, and position 24 must be 0 to 99.
        /// </summary>
        private void SetData2Form()
        {
            // Positions 0 and 1 are never shown. They stay in MacParam as read and are saved back
            // unchanged. A text box set from code is not cut to its MaxLength, so a longer stored
            // value is shown in full.
            txtReceiptMacID.Text = MacParam[2];
            txtReturnPWD.Text = MacParam[3];
            txtManagerPWD.Text = MacParam[4];
            // Flags are saved with bool.ToString, so the stored text is "True" or "False" after
            // the first save.
            chkPrintSetting2.Checked = Pub.ValueToBool(MacParam[5]);
            chkPrintSetting1.Checked = Pub.ValueToBool(MacParam[6]);
            // Convert.ToDecimal parses with the current culture, the same culture decimal.ToString
            // uses on save. The stored text must use that culture's number format.
            nudCharSpace.Value = Convert.ToDecimal(MacParam[7]);
            nudPrintSetting4.Value = Convert.ToDecimal(MacParam[8]);
            chkSaleHeadFirst.Checked = Pub.ValueToBool(MacParam[9]);
            nudReceiptSpace.Value = Convert.ToDecimal(MacParam[10]);
            // A stored -1 is accepted and leaves the list with no selection. Any other value
            // outside 0 to Items.Count - 1 throws ArgumentOutOfRangeException.
            cbbTextSize.SelectedIndex = Convert.ToInt32(MacParam[11]);
            cbbReceiptPrintSize.SelectedIndex = Convert.ToInt32(MacParam[12]);
            chkSalePLUCode.Checked = Pub.ValueToBool(MacParam[13]);
            cbbRepDefIn.SelectedIndex = Convert.ToInt32(MacParam[14]);
            chkSalePrintChange.Checked = Pub.ValueToBool(MacParam[15]);
            chkSaleDiscountCount.Checked = Pub.ValueToBool(MacParam[16]);
            chkReceiptByWindow.Checked = Pub.ValueToBool(MacParam[17]);
            chkReceiptSinglePrint.Checked = Pub.ValueToBool(MacParam[18]);
            cbbSaleCopy.SelectedIndex = Convert.ToInt32(MacParam[19]);
            nudSaleCopyAmount.Value = Convert.ToDecimal(MacParam[20]);
            chkSaleClearLog.Checked = Pub.ValueToBool(MacParam[21]);
            chkRepCountInventory.Checked = Pub.ValueToBool(MacParam[22]);
            // Range 0 to 4. If loading stops before this line, the designer default of 2 stays.
            nudSaleDecimal.Value = Convert.ToDecimal(MacParam[23]);
            // Positions 24 to 27 all share the range 0 to 99.
            nudMaxDiscount.Value = Convert.ToDecimal(MacParam[24]);
            nudDefDiscount.Value = Convert.ToDecimal(MacParam[25]);
            nudMaxAdditional.Value = Convert.ToDecimal(MacParam[26]);
            nudDefAdditional.Value = Convert.ToDecimal(MacParam[27]);
            chkAutoZero.Checked = Pub.ValueToBool(MacParam[28]);
            chkPrintZero.Checked = Pub.ValueToBool(MacParam[29]);
            cbbZerolocation.SelectedIndex = Convert.ToInt32(MacParam[30]);
            cbbZeroMethod.SelectedIndex = Convert.ToInt32(MacParam[31]);
            chkTaxC1.Checked = Pub.ValueToBool(MacParam[32]);
            chkTaxC2.Checked = Pub.ValueToBool(MacParam[33]);
            chkTaxC3.Checked = Pub.ValueToBool(MacParam[34]);
            chkTaxC4.Checked = Pub.ValueToBool(MacParam[35]);
            chkVIPDiscount.Checked = Pub.ValueToBool(MacParam[36]);
            cbbVIPPointsMode.SelectedIndex = Convert.ToInt32(MacParam[37]);
            chkVIPSave.Checked = Pub.ValueToBool(MacParam[38]);
            cbbSpecialClass.SelectedIndex = Convert.ToInt32(MacParam[39]);
            // Position 40 takes 0 to 4 and position 41 takes 0 to 99.
            nudSpecialDecimal.Value = Convert.ToDecimal(MacParam[40]);
            nudSpecialHead.Value = Convert.ToDecimal(MacParam[41]);
            cbbOutPrinter.SelectedIndex = Convert.ToInt32(MacParam[42]);
            cbbOutPrinterWidth.SelectedIndex = Convert.ToInt32(MacParam[43]);
            cbbOutCutterMode.SelectedIndex = Convert.ToInt32(MacParam[44]);
            cbbOutReceiptMode.SelectedIndex = Convert.ToInt32(MacParam[45]);
            // Positions 46 to 48 each take 0 to 9.
            nudOutReceiptHead.Value = Convert.ToDecimal(MacParam[46]);
            nudOutReceiptFoot.Value = Convert.ToDecimal(MacParam[47]);
            nudOutCharLineSpace.Value = Convert.ToDecimal(MacParam[48]);
            cbbReceiptoutPrintSize.SelectedIndex = Convert.ToInt32(MacParam[49]);
            cbbPeripheralClass.SelectedIndex = Convert.ToInt32(MacParam[50]);
            cbbbtnSound.SelectedIndex = Convert.ToInt32(MacParam[51]);
            chkRepPrintCode.Checked = Pub.ValueToBool(MacParam[52]);
            chkRepPrintInventory.Checked = Pub.ValueToBool(MacParam[53]);
            chkResetAfterPrint.Checked = Pub.ValueToBool(MacParam[54]);
            chkClearAfterPrint.Checked = Pub.ValueToBool(MacParam[55]);
            // Positions 56 to 59 each pack three check boxes as a bit mask: bit 1 is the first
            // box, bit 2 the second, bit 4 the third.
            setRepUnion(ref chk11, ref chk12, ref chk14, Convert.ToInt32(MacParam[56]));
            // For example, a stored 3 checks chk21 and chk22 and clears chk24.
            setRepUnion(ref chk21, ref chk22, ref chk24, Convert.ToInt32(MacParam[57]));
            setRepUnion(ref chk31, ref chk32, ref chk34, Convert.ToInt32(MacParam[58]));
            setRepUnion(ref chk41, ref chk42, ref chk44, Convert.ToInt32(MacParam[59]));
            cbbVIPSearchWay.SelectedIndex = Convert.ToInt32(MacParam[60]);
        }
        #endregion
        /// <summary>
        /// The exact mirror of SetData2Form. A position changed in one method must be changed in
        /// the other, or values move between settings on the next save.
        /// </summary>
        private void getDatafromForm()
        {
            // Assigns by index and never adds, so the entry count set by LoadData is kept and
            // repeated saves write the same number of rows.
            MacParam[2] =txtReceiptMacID.Text;
            MacParam[3] = txtReturnPWD.Text;
            MacParam[4] = txtManagerPWD.Text;
            // bool.ToString gives "True" or "False", never "1" or "0".
            MacParam[5] =chkPrintSetting2.Checked.ToString();
            MacParam[6] = chkPrintSetting1.Checked.ToString();
            MacParam[7] = nudCharSpace.Value.ToString();
            MacParam[8] = nudPrintSetting4.Value.ToString();
            MacParam[9] = chkSaleHeadFirst.Checked.ToString();
            MacParam[10] = nudReceiptSpace.Value.ToString();
            // SelectedIndex is -1 when nothing is selected, and that -1 would be saved as is.
            MacParam[11] = cbbTextSize.SelectedIndex.ToString();
            MacParam[12] = cbbReceiptPrintSize.SelectedIndex.ToString();
            MacParam[13] = chkSalePLUCode.Checked.ToString();
            MacParam[14] = cbbRepDefIn.SelectedIndex.ToString();
            MacParam[15] = chkSalePrintChange.Checked.ToString();
            MacParam[16] = chkSaleDiscountCount.Checked.ToString();
            MacParam[17] = chkReceiptByWindow.Checked.ToString();
            MacParam[18] = chkReceiptSinglePrint.Checked.ToString();
            MacParam[19] = cbbSaleCopy.SelectedIndex.ToString();
            MacParam[20] = nudSaleCopyAmount.Value.ToString();
            MacParam[21] = chkSaleClearLog.Checked.ToString();
            MacParam[22] = chkRepCountInventory.Checked.ToString();
            // write2DB reads position 23 again after the write to set the decimal count.
            MacParam[23] = nudSaleDecimal.Value.ToString();
            MacParam[24] = nudMaxDiscount.Value.ToString();
            MacParam[25] = nudDefDiscount.Value.ToString();
            MacParam[26] = nudMaxAdditional.Value.ToString();
            MacParam[27] = nudDefAdditional.Value.ToString();
            MacParam[28] = chkAutoZero.Checked.ToString();
            MacParam[29] = chkPrintZero.Checked.ToString();
            MacParam[30] = cbbZerolocation.SelectedIndex.ToString();
            MacParam[31] = cbbZeroMethod.SelectedIndex.ToString();
            MacParam[32] = chkTaxC1.Checked.ToString();
            MacParam[33] = chkTaxC2.Checked.ToString();
            MacParam[34] = chkTaxC3.Checked.ToString();
            MacParam[35] = chkTaxC4.Checked.ToString();
            MacParam[36] = chkVIPDiscount.Checked.ToString();
            MacParam[37] = cbbVIPPointsMode.SelectedIndex.ToString();
            MacParam[38] = chkVIPSave.Checked.ToString();
            MacParam[39] = cbbSpecialClass.SelectedIndex.ToString();
            MacParam[40] = nudSpecialDecimal.Value.ToString();
            MacParam[41] = nudSpecialHead.Value.ToString();
            MacParam[42] = cbbOutPrinter.SelectedIndex.ToString();
            MacParam[43] = cbbOutPrinterWidth.SelectedIndex.ToString();
            MacParam[44] = cbbOutCutterMode.SelectedIndex.ToString();
            MacParam[45] = cbbOutReceiptMode.SelectedIndex.ToString();
            MacParam[46] = nudOutReceiptHead.Value.ToString();
            MacParam[47] = nudOutReceiptFoot.Value.ToString();
            MacParam[48] = nudOutCharLineSpace.Value.ToString();
            MacParam[49] = cbbReceiptoutPrintSize.SelectedIndex.ToString();
            MacParam[50] = cbbPeripheralClass.SelectedIndex.ToString();
            MacParam[51] = cbbbtnSound.SelectedIndex.ToString();
            MacParam[52] = chkRepPrintCode.Checked.ToString();
            MacParam[53] = chkRepPrintInventory.Checked.ToString();
            MacParam[54] = chkResetAfterPrint.Checked.ToString();
            MacParam[55] = chkClearAfterPrint.Checked.ToString();
            // For example, with the first and third boxes checked, 1 + 4 = 5 is stored.
            MacParam[56] = getRepUnion(chk11, chk12, chk14).ToString();
            MacParam[57] = getRepUnion(chk21, chk22, chk24).ToString();
            MacParam[58] = getRepUnion(chk31, chk32, chk34).ToString();
            MacParam[59] = getRepUnion(chk41, chk42, chk44).ToString();
            MacParam[60] = cbbVIPSearchWay.SelectedIndex.ToString();

        }
        /// <summary>
        /// Packs three check boxes into a value from 0 to 7: first box = 1, second = 2, third = 4.
        /// </summary>
        private int getRepUnion(CheckBox chk1,CheckBox chk2,CheckBox chk3)
        {
            // Starts at 0, so no checked box gives 0. All three checked give 1 + 2 + 4 = 7.
            int i = 0;
            if (chk1.Checked)
            {
                i = i + 1;
            }
            if (chk2.Checked)
            {
                i = i + 2;
            }
            if (chk3.Checked)
            {
                i = i + 4;
            }
           
            return i;
        }
        /// <summary>
        /// Reverses getRepUnion for values 0 to 7. Any other value, including a negative one,
        /// clears all three boxes instead of throwing.
        /// </summary>
        private void setRepUnion(ref CheckBox chk1, ref CheckBox chk2, ref CheckBox chk3, int No)
        {
            // Each case sets all three boxes, so no earlier state survives. For example, 6 clears
            // the first box and checks the other two. Only Checked is changed through the ref
            // parameters, so the fields still refer to the same controls afterwards.
            switch (No)
            {
                case 0:
                    chk1.Checked = false;
                    chk2.Checked = false;
                    chk3.Checked = false;
                    break;
                case 1:
                    chk1.Checked = true;
                    chk2.Checked = false;
                    chk3.Checked = false;
                    break;
                case 2:
                    chk1.Checked = false;
                    chk2.Checked = true;
                    chk3.Checked = false;
                    break;
                case 3:
                    chk1.Checked = true;
                    chk2.Checked = true;
                    chk3.Checked = false;
                    break;
                case 4:
                    chk1.Checked = false;
                    chk2.Checked = false;
                    chk3.Checked = true;
                    break;
                case 5:
                    chk1.Checked = true;
                    chk2.Checked = false;
                    chk3.Checked = true;
                    break;
                case 6:
                    chk1.Checked = false;
                    chk2.Checked = true;
                    chk3.Checked = true;
                    break;
                case 7:
                    chk1.Checked = true;
                    chk2.Checked = true;
                    chk3.Checked = true;
                    break;
                // Values are not masked to three bits, so 9 clears all three boxes rather than
                // acting as 1.
                default :
                    chk1.Checked = false;
                    chk2.Checked = false;
                    chk3.Checked = false;
                    break;
            }
        }
        #endregion
        #region  事件区域
        //NONE
        #endregion
        #region  按键处理
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The statements are kept so the audit log gets exactly what was executed.
            List<string> sql = new List<string>();
            // The log entry, the message and closing happen only when the write succeeded. On
            // failure the dialog stays open with the user's edits.
            if (write2DB(ref sql))
            {
                // CurrentOprt is not declared in this class. The log receives the full statement
                // list that write2DB built.
                SystemInfo.db.WriteSYLog(this.Text, CurrentOprt, sql);
                Pub.MessageBoxShow(Pub.GetResText(formCode, "MsgSaveSucceed"), MessageBoxIcon.Information);
                // Setting DialogResult lets the caller of ShowDialog see OK. Close then ends the
                // modal loop.
                this.DialogResult = DialogResult.OK;
                this.Close();

            }
        }
        #endregion
        #region  公共函数
        //NONE
        #endregion

        #region ***自定义函数****

        #endregion

        #region ****DB访问*****

        #endregion
        private void button1_Click(object sender, EventArgs e)
        {
            // Saves first, so the registers receive the edited values; nothing is sent when the
            // save fails.
            List<string> sql = new List<string>();
            // On failure write2DB has already shown the error, so this handler just returns.
            if (!write2DB(ref sql)) return;
            // Re-reads from the database rather than from MacParam, so what is sent is what is
            // stored.
            DataTable dt = SystemInfo.db.GetDataTable(Pub.GetSQL(DBCode.MacParam, "0"));
            // Shown modally, so this dialog waits until the download form closes and then stays
            // open. Pub.initDecimal has already been applied by the save above.
            frmPubDownloadAll diform = new frmPubDownloadAll(this.Text, Pub.GetResText(formCode, "ItemTAG1"), dt,formCode,0);
            diform.ShowDialog();
        }
        /// <summary>
        /// Copies the controls into MacParam, then builds one update per position with key i + 1
        /// and runs them in one call. Statements are added to the caller's list even when the call
        /// fails, so the error message can show them. Returns false only when an exception was
        /// caught.
        /// </summary>
        private bool write2DB(ref List<string> sql)
        {
            DataTableReader reader = null;
            // Stays true unless the catch runs.
            bool blTrue = true;
            try
            {
                // Must come before building the statements, or the old values would be written.
                getDatafromForm();
                if (!SystemInfo.db.IsOpen)
                {
                    SystemInfo.db.Open(SystemInfo.ConnStr);
                }
                // Reached only if getDatafromForm succeeded. With fewer than 61 entries it throws
                // first, and the catch shows an empty statement list. The loop covers 0 through
                // Count - 1, so positions 0 and 1 are written too.
                for (int i = 0; i < MacParam.Count; i++)
                {
                    // Key is position + 1; for example, MacParam[23] is saved under "24".
                    sql.Add(Pub.GetSQL(DBCode.MacParam, "1", MacParam[i], (i + 1).ToString()));
                }
                if (blTrue)
                {
                    // The list goes to ExecSQL in a single call rather than one statement at a
                    // time.
                    SystemInfo.db.ExecSQL(sql);
                    // Applied only after a successful write, so the in-memory decimal setting
                    // never runs ahead of the database. The value comes from nudSaleDecimal, so it
                    // is 0 to 4.
                    Pub.initDecimal(Convert.ToInt32(MacParam[23]));
                }
            }
            catch (Exception ex)
            {
                // MacParam already holds the edited values. A retry copies them from the controls
                // again anyway, so nothing stale is written.
                blTrue = false;
                Pub.ShowErrorMsg(ex,sql);

            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
                reader = null;
            }
            // True means both the write and initDecimal finished without an exception.
            return blTrue;
        }

        #region Windows 窗体设计器生成的代码
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases designer components before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and sets their positions, ranges and defaults. It wires btnOk to
        /// btnOk_Click and button1 to button1_Click. btnOk, btnCancel and ilTreeState are not
        /// declared in this class and are only adjusted here. The defaults set here, such as
        /// chkSaleClearLog checked and nudSaleDecimal at 2, are what a control shows if loading
        /// stops before reaching it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDIMacParam));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.cbbbtnSound = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gbPrintControl = new System.Windows.Forms.GroupBox();
            this.lblReceiptPrintSize = new System.Windows.Forms.Label();
            this.cbbReceiptPrintSize = new System.Windows.Forms.ComboBox();
            this.chkSaleHeadFirst = new System.Windows.Forms.CheckBox();
            this.nudReceiptSpace = new System.Windows.Forms.NumericUpDown();
            this.lblReceiptSpace = new System.Windows.Forms.Label();
            this.cbbTextSize = new System.Windows.Forms.ComboBox();
            this.lblTextSize = new System.Windows.Forms.Label();
            this.cbbPeripheralClass = new System.Windows.Forms.ComboBox();
            this.gbPrintSetting = new System.Windows.Forms.GroupBox();
            this.chkPrintSetting2 = new System.Windows.Forms.CheckBox();
            this.nudCharSpace = new System.Windows.Forms.NumericUpDown();
            this.lblCharSpace = new System.Windows.Forms.Label();
            this.nudPrintSetting4 = new System.Windows.Forms.NumericUpDown();
            this.lblPrintSetting4 = new System.Windows.Forms.Label();
            this.chkPrintSetting1 = new System.Windows.Forms.CheckBox();
            this.lblPeripheralClass = new System.Windows.Forms.Label();
            this.txtReceiptMacID = new System.Windows.Forms.TextBox();
            this.lblReceiptMacID = new System.Windows.Forms.Label();
            this.txtReturnPWD = new System.Windows.Forms.TextBox();
            this.lblReturnPWD = new System.Windows.Forms.Label();
            this.txtManagerPWD = new System.Windows.Forms.TextBox();
            this.lblManagerPWD = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gpSaleControl3 = new System.Windows.Forms.GroupBox();
            this.chkRepCountInventory = new System.Windows.Forms.CheckBox();
            this.nudSaleDecimal = new System.Windows.Forms.NumericUpDown();
            this.lblSaleDecimal = new System.Windows.Forms.Label();
            this.chkSaleClearLog = new System.Windows.Forms.CheckBox();
            this.gbSaleControl2 = new System.Windows.Forms.GroupBox();
            this.lblSaleCopy = new System.Windows.Forms.Label();
            this.chkReceiptSinglePrint = new System.Windows.Forms.CheckBox();
            this.nudSaleCopyAmount = new System.Windows.Forms.NumericUpDown();
            this.lblSaleCopyAmount = new System.Windows.Forms.Label();
            this.chkReceiptByWindow = new System.Windows.Forms.CheckBox();
            this.cbbSaleCopy = new System.Windows.Forms.ComboBox();
            this.gbSaleControl1 = new System.Windows.Forms.GroupBox();
            this.lblRepDefIn = new System.Windows.Forms.Label();
            this.cbbRepDefIn = new System.Windows.Forms.ComboBox();
            this.chkSaleDiscountCount = new System.Windows.Forms.CheckBox();
            this.chkSalePrintChange = new System.Windows.Forms.CheckBox();
            this.chkSalePLUCode = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.gbVIP = new System.Windows.Forms.GroupBox();
            this.lblVIPPointsMode = new System.Windows.Forms.Label();
            this.chkVIPSave = new System.Windows.Forms.CheckBox();
            this.cbbVIPPointsMode = new System.Windows.Forms.ComboBox();
            this.chkVIPDiscount = new System.Windows.Forms.CheckBox();
            this.gbZeroControl = new System.Windows.Forms.GroupBox();
            this.cbbZeroMethod = new System.Windows.Forms.ComboBox();
            this.lblZeroMethod = new System.Windows.Forms.Label();
            this.cbbZerolocation = new System.Windows.Forms.ComboBox();
            this.chkPrintZero = new System.Windows.Forms.CheckBox();
            this.chkAutoZero = new System.Windows.Forms.CheckBox();
            this.lblZerolocation = new System.Windows.Forms.Label();
            this.gbCandAControl = new System.Windows.Forms.GroupBox();
            this.nudDefAdditional = new System.Windows.Forms.NumericUpDown();
            this.nudMaxAdditional = new System.Windows.Forms.NumericUpDown();
            this.lblDefAdditional = new System.Windows.Forms.Label();
            this.lblMaxAdditional = new System.Windows.Forms.Label();
            this.nudDefDiscount = new System.Windows.Forms.NumericUpDown();
            this.nudMaxDiscount = new System.Windows.Forms.NumericUpDown();
            this.lblDefDiscount = new System.Windows.Forms.Label();
            this.lblMaxDiscount = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.gbOutReceipt = new System.Windows.Forms.GroupBox();
            this.lblReceiptoutPrintSize = new System.Windows.Forms.Label();
            this.cbbReceiptoutPrintSize = new System.Windows.Forms.ComboBox();
            this.nudOutReceiptFoot = new System.Windows.Forms.NumericUpDown();
            this.nudOutCharLineSpace = new System.Windows.Forms.NumericUpDown();
            this.nudOutReceiptHead = new System.Windows.Forms.NumericUpDown();
            this.lblOutCharLineSpace = new System.Windows.Forms.Label();
            this.lblOutReceiptHead = new System.Windows.Forms.Label();
            this.lblOutReceiptFoot = new System.Windows.Forms.Label();
            this.gbOutPrinterControl = new System.Windows.Forms.GroupBox();
            this.lblOutReceiptMode = new System.Windows.Forms.Label();
            this.lblOutPrinterWidth = new System.Windows.Forms.Label();
            this.lblOutPrinter = new System.Windows.Forms.Label();
            this.cbbOutReceiptMode = new System.Windows.Forms.ComboBox();
            this.cbbOutPrinterWidth = new System.Windows.Forms.ComboBox();
            this.cbbOutPrinter = new System.Windows.Forms.ComboBox();
            this.lblOutCutterMode = new System.Windows.Forms.Label();
            this.cbbOutCutterMode = new System.Windows.Forms.ComboBox();
            this.gbSpecialBarcode = new System.Windows.Forms.GroupBox();
            this.nudSpecialHead = new System.Windows.Forms.NumericUpDown();
            this.nudSpecialDecimal = new System.Windows.Forms.NumericUpDown();
            this.lblSpecialHead = new System.Windows.Forms.Label();
            this.lblSpecialDecimal = new System.Windows.Forms.Label();
            this.cbbSpecialClass = new System.Windows.Forms.ComboBox();
            this.lblSpecialClass = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.gbUnionRep = new System.Windows.Forms.GroupBox();
            this.chk44 = new System.Windows.Forms.CheckBox();
            this.chk34 = new System.Windows.Forms.CheckBox();
            this.chk24 = new System.Windows.Forms.CheckBox();
            this.chk14 = new System.Windows.Forms.CheckBox();
            this.chk42 = new System.Windows.Forms.CheckBox();
            this.chk32 = new System.Windows.Forms.CheckBox();
            this.chk22 = new System.Windows.Forms.CheckBox();
            this.chk12 = new System.Windows.Forms.CheckBox();
            this.chk41 = new System.Windows.Forms.CheckBox();
            this.chk31 = new System.Windows.Forms.CheckBox();
            this.chk21 = new System.Windows.Forms.CheckBox();
            this.chk11 = new System.Windows.Forms.CheckBox();
            this.gbTaxC = new System.Windows.Forms.GroupBox();
            this.chkTaxC4 = new System.Windows.Forms.CheckBox();
            this.chkTaxC3 = new System.Windows.Forms.CheckBox();
            this.chkTaxC2 = new System.Windows.Forms.CheckBox();
            this.chkTaxC1 = new System.Windows.Forms.CheckBox();
            this.gbRepContorl = new System.Windows.Forms.GroupBox();
            this.chkClearAfterPrint = new System.Windows.Forms.CheckBox();
            this.chkResetAfterPrint = new System.Windows.Forms.CheckBox();
            this.chkRepPrintInventory = new System.Windows.Forms.CheckBox();
            this.chkRepPrintCode = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.lblVIPSearchWay = new System.Windows.Forms.Label();
            this.cbbVIPSearchWay = new System.Windows.Forms.ComboBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.gbPrintControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudReceiptSpace)).BeginInit();
            this.gbPrintSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCharSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrintSetting4)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.gpSaleControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSaleDecimal)).BeginInit();
            this.gbSaleControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSaleCopyAmount)).BeginInit();
            this.gbSaleControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.gbVIP.SuspendLayout();
            this.gbZeroControl.SuspendLayout();
            this.gbCandAControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefAdditional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxAdditional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxDiscount)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.gbOutReceipt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOutReceiptFoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOutCharLineSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOutReceiptHead)).BeginInit();
            this.gbOutPrinterControl.SuspendLayout();
            this.gbSpecialBarcode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpecialHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpecialDecimal)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.gbUnionRep.SuspendLayout();
            this.gbTaxC.SuspendLayout();
            this.gbRepContorl.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(318, 288);
            this.btnOk.Text = "";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(398, 288);
            this.btnCancel.Text = "";
            // 
            // ilTreeState
            // 
            this.ilTreeState.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTreeState.ImageStream")));
            this.ilTreeState.Images.SetKeyName(0, "T1.bmp");
            this.ilTreeState.Images.SetKeyName(1, "T2.bmp");
            this.ilTreeState.Images.SetKeyName(2, "T3.bmp");
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(13, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(460, 270);
            this.tabControl1.TabIndex = 1002;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.cbbbtnSound);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.gbPrintControl);
            this.tabPage1.Controls.Add(this.cbbPeripheralClass);
            this.tabPage1.Controls.Add(this.gbPrintSetting);
            this.tabPage1.Controls.Add(this.lblPeripheralClass);
            this.tabPage1.Controls.Add(this.txtReceiptMacID);
            this.tabPage1.Controls.Add(this.lblReceiptMacID);
            this.tabPage1.Controls.Add(this.txtReturnPWD);
            this.tabPage1.Controls.Add(this.lblReturnPWD);
            this.tabPage1.Controls.Add(this.txtManagerPWD);
            this.tabPage1.Controls.Add(this.lblManagerPWD);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(452, 244);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Tag = "tabPage1";
            // 
            // cbbbtnSound
            // 
            this.cbbbtnSound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbbtnSound.FormattingEnabled = true;
            this.cbbbtnSound.Location = new System.Drawing.Point(330, 60);
            this.cbbbtnSound.Name = "cbbbtnSound";
            this.cbbbtnSound.Size = new System.Drawing.Size(103, 20);
            this.cbbbtnSound.TabIndex = 23;
            this.cbbbtnSound.Tag = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(230, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 22;
            this.label1.Tag = "btnSound";
            this.label1.Text = "label1";
            // 
            // gbPrintControl
            // 
            this.gbPrintControl.Controls.Add(this.lblReceiptPrintSize);
            this.gbPrintControl.Controls.Add(this.cbbReceiptPrintSize);
            this.gbPrintControl.Controls.Add(this.chkSaleHeadFirst);
            this.gbPrintControl.Controls.Add(this.nudReceiptSpace);
            this.gbPrintControl.Controls.Add(this.lblReceiptSpace);
            this.gbPrintControl.Controls.Add(this.cbbTextSize);
            this.gbPrintControl.Controls.Add(this.lblTextSize);
            this.gbPrintControl.Location = new System.Drawing.Point(3, 161);
            this.gbPrintControl.Name = "gbPrintControl";
            this.gbPrintControl.Size = new System.Drawing.Size(440, 77);
            this.gbPrintControl.TabIndex = 21;
            this.gbPrintControl.TabStop = false;
            this.gbPrintControl.Tag = "PrintControl";
            this.gbPrintControl.Text = "groupBox1";
            // 
            // lblReceiptPrintSize
            // 
            this.lblReceiptPrintSize.AutoSize = true;
            this.lblReceiptPrintSize.Location = new System.Drawing.Point(238, 47);
            this.lblReceiptPrintSize.Name = "lblReceiptPrintSize";
            this.lblReceiptPrintSize.Size = new System.Drawing.Size(41, 12);
            this.lblReceiptPrintSize.TabIndex = 24;
            this.lblReceiptPrintSize.Tag = "ReceiptPrintSize";
            this.lblReceiptPrintSize.Text = "label9";
            // 
            // cbbReceiptPrintSize
            // 
            this.cbbReceiptPrintSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbReceiptPrintSize.FormattingEnabled = true;
            this.cbbReceiptPrintSize.Location = new System.Drawing.Point(324, 44);
            this.cbbReceiptPrintSize.Name = "cbbReceiptPrintSize";
            this.cbbReceiptPrintSize.Size = new System.Drawing.Size(110, 20);
            this.cbbReceiptPrintSize.TabIndex = 23;
            // 
            // chkSaleHeadFirst
            // 
            this.chkSaleHeadFirst.AutoSize = true;
            this.chkSaleHeadFirst.Location = new System.Drawing.Point(6, 20);
            this.chkSaleHeadFirst.Name = "chkSaleHeadFirst";
            this.chkSaleHeadFirst.Size = new System.Drawing.Size(78, 16);
            this.chkSaleHeadFirst.TabIndex = 22;
            this.chkSaleHeadFirst.Tag = "SaleHeadFirst";
            this.chkSaleHeadFirst.Text = "checkBox1";
            this.chkSaleHeadFirst.UseVisualStyleBackColor = true;
            // 
            // nudReceiptSpace
            // 
            this.nudReceiptSpace.Location = new System.Drawing.Point(393, 15);
            this.nudReceiptSpace.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.nudReceiptSpace.Name = "nudReceiptSpace";
            this.nudReceiptSpace.Size = new System.Drawing.Size(41, 21);
            this.nudReceiptSpace.TabIndex = 15;
            this.nudReceiptSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudReceiptSpace.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblReceiptSpace
            // 
            this.lblReceiptSpace.AutoSize = true;
            this.lblReceiptSpace.Location = new System.Drawing.Point(238, 17);
            this.lblReceiptSpace.Name = "lblReceiptSpace";
            this.lblReceiptSpace.Size = new System.Drawing.Size(41, 12);
            this.lblReceiptSpace.TabIndex = 14;
            this.lblReceiptSpace.Tag = "ReceiptSpace";
            this.lblReceiptSpace.Text = "label5";
            // 
            // cbbTextSize
            // 
            this.cbbTextSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTextSize.FormattingEnabled = true;
            this.cbbTextSize.Location = new System.Drawing.Point(122, 44);
            this.cbbTextSize.Name = "cbbTextSize";
            this.cbbTextSize.Size = new System.Drawing.Size(110, 20);
            this.cbbTextSize.TabIndex = 5;
            // 
            // lblTextSize
            // 
            this.lblTextSize.AutoSize = true;
            this.lblTextSize.Location = new System.Drawing.Point(6, 47);
            this.lblTextSize.Name = "lblTextSize";
            this.lblTextSize.Size = new System.Drawing.Size(41, 12);
            this.lblTextSize.TabIndex = 4;
            this.lblTextSize.Tag = "TextSize";
            this.lblTextSize.Text = "label2";
            // 
            // cbbPeripheralClass
            // 
            this.cbbPeripheralClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbPeripheralClass.FormattingEnabled = true;
            this.cbbPeripheralClass.Location = new System.Drawing.Point(115, 60);
            this.cbbPeripheralClass.Name = "cbbPeripheralClass";
            this.cbbPeripheralClass.Size = new System.Drawing.Size(103, 20);
            this.cbbPeripheralClass.TabIndex = 19;
            // 
            // gbPrintSetting
            // 
            this.gbPrintSetting.Controls.Add(this.chkPrintSetting2);
            this.gbPrintSetting.Controls.Add(this.nudCharSpace);
            this.gbPrintSetting.Controls.Add(this.lblCharSpace);
            this.gbPrintSetting.Controls.Add(this.nudPrintSetting4);
            this.gbPrintSetting.Controls.Add(this.lblPrintSetting4);
            this.gbPrintSetting.Controls.Add(this.chkPrintSetting1);
            this.gbPrintSetting.Location = new System.Drawing.Point(7, 86);
            this.gbPrintSetting.Name = "gbPrintSetting";
            this.gbPrintSetting.Size = new System.Drawing.Size(439, 69);
            this.gbPrintSetting.TabIndex = 20;
            this.gbPrintSetting.TabStop = false;
            this.gbPrintSetting.Tag = "PrintSetting";
            this.gbPrintSetting.Text = "groupBox3";
            // 
            // chkPrintSetting2
            // 
            this.chkPrintSetting2.AutoSize = true;
            this.chkPrintSetting2.Location = new System.Drawing.Point(11, 20);
            this.chkPrintSetting2.Name = "chkPrintSetting2";
            this.chkPrintSetting2.Size = new System.Drawing.Size(78, 16);
            this.chkPrintSetting2.TabIndex = 30;
            this.chkPrintSetting2.Tag = "PrintSetting2";
            this.chkPrintSetting2.Text = "checkBox3";
            this.chkPrintSetting2.UseVisualStyleBackColor = true;
            // 
            // nudCharSpace
            // 
            this.nudCharSpace.Location = new System.Drawing.Point(171, 39);
            this.nudCharSpace.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.nudCharSpace.Name = "nudCharSpace";
            this.nudCharSpace.Size = new System.Drawing.Size(41, 21);
            this.nudCharSpace.TabIndex = 21;
            this.nudCharSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCharSpace.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblCharSpace
            // 
            this.lblCharSpace.AutoSize = true;
            this.lblCharSpace.Location = new System.Drawing.Point(7, 41);
            this.lblCharSpace.Name = "lblCharSpace";
            this.lblCharSpace.Size = new System.Drawing.Size(41, 12);
            this.lblCharSpace.TabIndex = 20;
            this.lblCharSpace.Tag = "CharSpace";
            this.lblCharSpace.Text = "label5";
            // 
            // nudPrintSetting4
            // 
            this.nudPrintSetting4.Location = new System.Drawing.Point(318, 39);
            this.nudPrintSetting4.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            this.nudPrintSetting4.Name = "nudPrintSetting4";
            this.nudPrintSetting4.Size = new System.Drawing.Size(103, 21);
            this.nudPrintSetting4.TabIndex = 19;
            this.nudPrintSetting4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPrintSetting4.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // lblPrintSetting4
            // 
            this.lblPrintSetting4.AutoSize = true;
            this.lblPrintSetting4.Location = new System.Drawing.Point(224, 41);
            this.lblPrintSetting4.Name = "lblPrintSetting4";
            this.lblPrintSetting4.Size = new System.Drawing.Size(41, 12);
            this.lblPrintSetting4.TabIndex = 18;
            this.lblPrintSetting4.Tag = "PrintSetting4";
            this.lblPrintSetting4.Text = "label5";
            // 
            // chkPrintSetting1
            // 
            this.chkPrintSetting1.AutoSize = true;
            this.chkPrintSetting1.Location = new System.Drawing.Point(226, 20);
            this.chkPrintSetting1.Name = "chkPrintSetting1";
            this.chkPrintSetting1.Size = new System.Drawing.Size(78, 16);
            this.chkPrintSetting1.TabIndex = 18;
            this.chkPrintSetting1.Tag = "PrintSetting1";
            this.chkPrintSetting1.Text = "checkBox2";
            this.chkPrintSetting1.UseVisualStyleBackColor = true;
            // 
            // lblPeripheralClass
            // 
            this.lblPeripheralClass.AutoSize = true;
            this.lblPeripheralClass.Location = new System.Drawing.Point(15, 63);
            this.lblPeripheralClass.Name = "lblPeripheralClass";
            this.lblPeripheralClass.Size = new System.Drawing.Size(41, 12);
            this.lblPeripheralClass.TabIndex = 18;
            this.lblPeripheralClass.Tag = "PeripheralClass";
            this.lblPeripheralClass.Text = "label6";
            // 
            // txtReceiptMacID
            // 
            this.txtReceiptMacID.Location = new System.Drawing.Point(89, 6);
            this.txtReceiptMacID.Name = "txtReceiptMacID";
            this.txtReceiptMacID.Size = new System.Drawing.Size(129, 21);
            this.txtReceiptMacID.TabIndex = 18;
            // 
            // lblReceiptMacID
            // 
            this.lblReceiptMacID.AutoSize = true;
            this.lblReceiptMacID.Location = new System.Drawing.Point(15, 9);
            this.lblReceiptMacID.Name = "lblReceiptMacID";
            this.lblReceiptMacID.Size = new System.Drawing.Size(41, 12);
            this.lblReceiptMacID.TabIndex = 17;
            this.lblReceiptMacID.Tag = "ReceiptMacID";
            this.lblReceiptMacID.Text = "label1";
            // 
            // txtReturnPWD
            // 
            this.txtReturnPWD.Location = new System.Drawing.Point(301, 33);
            this.txtReturnPWD.MaxLength = 6;
            this.txtReturnPWD.Name = "txtReturnPWD";
            this.txtReturnPWD.PasswordChar = '*';
            this.txtReturnPWD.Size = new System.Drawing.Size(132, 21);
            this.txtReturnPWD.TabIndex = 3;
            // 
            // lblReturnPWD
            // 
            this.lblReturnPWD.AutoSize = true;
            this.lblReturnPWD.Location = new System.Drawing.Point(230, 36);
            this.lblReturnPWD.Name = "lblReturnPWD";
            this.lblReturnPWD.Size = new System.Drawing.Size(41, 12);
            this.lblReturnPWD.TabIndex = 2;
            this.lblReturnPWD.Tag = "ReturnPWD";
            this.lblReturnPWD.Text = "label2";
            // 
            // txtManagerPWD
            // 
            this.txtManagerPWD.Location = new System.Drawing.Point(89, 33);
            this.txtManagerPWD.MaxLength = 6;
            this.txtManagerPWD.Name = "txtManagerPWD";
            this.txtManagerPWD.PasswordChar = '*';
            this.txtManagerPWD.Size = new System.Drawing.Size(129, 21);
            this.txtManagerPWD.TabIndex = 1;
            // 
            // lblManagerPWD
            // 
            this.lblManagerPWD.AutoSize = true;
            this.lblManagerPWD.Location = new System.Drawing.Point(15, 36);
            this.lblManagerPWD.Name = "lblManagerPWD";
            this.lblManagerPWD.Size = new System.Drawing.Size(41, 12);
            this.lblManagerPWD.TabIndex = 0;
            this.lblManagerPWD.Tag = "ManagerPWD";
            this.lblManagerPWD.Text = "label1";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.gpSaleControl3);
            this.tabPage2.Controls.Add(this.gbSaleControl2);
            this.tabPage2.Controls.Add(this.gbSaleControl1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(452, 244);
            this.tabPage2.TabIndex = 2;
            this.tabPage2.Tag = "tabPage2";
            // 
            // gpSaleControl3
            // 
            this.gpSaleControl3.Controls.Add(this.chkRepCountInventory);
            this.gpSaleControl3.Controls.Add(this.nudSaleDecimal);
            this.gpSaleControl3.Controls.Add(this.lblSaleDecimal);
            this.gpSaleControl3.Controls.Add(this.chkSaleClearLog);
            this.gpSaleControl3.Location = new System.Drawing.Point(7, 156);
            this.gpSaleControl3.Name = "gpSaleControl3";
            this.gpSaleControl3.Size = new System.Drawing.Size(439, 82);
            this.gpSaleControl3.TabIndex = 21;
            this.gpSaleControl3.TabStop = false;
            this.gpSaleControl3.Tag = "SaleControl3";
            this.gpSaleControl3.Text = "groupBox3";
            // 
            // chkRepCountInventory
            // 
            this.chkRepCountInventory.AutoSize = true;
            this.chkRepCountInventory.Location = new System.Drawing.Point(220, 20);
            this.chkRepCountInventory.Name = "chkRepCountInventory";
            this.chkRepCountInventory.Size = new System.Drawing.Size(78, 16);
            this.chkRepCountInventory.TabIndex = 22;
            this.chkRepCountInventory.Tag = "RepCountInventory";
            this.chkRepCountInventory.Text = "checkBox3";
            this.chkRepCountInventory.UseVisualStyleBackColor = true;
            // 
            // nudSaleDecimal
            // 
            this.nudSaleDecimal.Location = new System.Drawing.Point(142, 50);
            this.nudSaleDecimal.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.nudSaleDecimal.Name = "nudSaleDecimal";
            this.nudSaleDecimal.Size = new System.Drawing.Size(58, 21);
            this.nudSaleDecimal.TabIndex = 21;
            this.nudSaleDecimal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudSaleDecimal.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // lblSaleDecimal
            // 
            this.lblSaleDecimal.AutoSize = true;
            this.lblSaleDecimal.Location = new System.Drawing.Point(6, 52);
            this.lblSaleDecimal.Name = "lblSaleDecimal";
            this.lblSaleDecimal.Size = new System.Drawing.Size(41, 12);
            this.lblSaleDecimal.TabIndex = 18;
            this.lblSaleDecimal.Tag = "SaleDecimal";
            this.lblSaleDecimal.Text = "label5";
            // 
            // chkSaleClearLog
            // 
            this.chkSaleClearLog.AutoSize = true;
            this.chkSaleClearLog.Checked = true;
            this.chkSaleClearLog.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSaleClearLog.Location = new System.Drawing.Point(6, 20);
            this.chkSaleClearLog.Name = "chkSaleClearLog";
            this.chkSaleClearLog.Size = new System.Drawing.Size(78, 16);
            this.chkSaleClearLog.TabIndex = 17;
            this.chkSaleClearLog.Tag = "SaleClearLog";
            this.chkSaleClearLog.Text = "checkBox1";
            this.chkSaleClearLog.UseVisualStyleBackColor = true;
            // 
            // gbSaleControl2
            // 
            this.gbSaleControl2.Controls.Add(this.lblSaleCopy);
            this.gbSaleControl2.Controls.Add(this.chkReceiptSinglePrint);
            this.gbSaleControl2.Controls.Add(this.nudSaleCopyAmount);
            this.gbSaleControl2.Controls.Add(this.lblSaleCopyAmount);
            this.gbSaleControl2.Controls.Add(this.chkReceiptByWindow);
            this.gbSaleControl2.Controls.Add(this.cbbSaleCopy);
            this.gbSaleControl2.Location = new System.Drawing.Point(7, 80);
            this.gbSaleControl2.Name = "gbSaleControl2";
            this.gbSaleControl2.Size = new System.Drawing.Size(439, 70);
            this.gbSaleControl2.TabIndex = 1;
            this.gbSaleControl2.TabStop = false;
            this.gbSaleControl2.Tag = "SaleControl2";
            this.gbSaleControl2.Text = "groupBox3";
            // 
            // lblSaleCopy
            // 
            this.lblSaleCopy.AutoSize = true;
            this.lblSaleCopy.Location = new System.Drawing.Point(4, 46);
            this.lblSaleCopy.Name = "lblSaleCopy";
            this.lblSaleCopy.Size = new System.Drawing.Size(41, 12);
            this.lblSaleCopy.TabIndex = 28;
            this.lblSaleCopy.Tag = "SaleCopy";
            this.lblSaleCopy.Text = "label5";
            // 
            // chkReceiptSinglePrint
            // 
            this.chkReceiptSinglePrint.AutoSize = true;
            this.chkReceiptSinglePrint.Location = new System.Drawing.Point(222, 20);
            this.chkReceiptSinglePrint.Name = "chkReceiptSinglePrint";
            this.chkReceiptSinglePrint.Size = new System.Drawing.Size(78, 16);
            this.chkReceiptSinglePrint.TabIndex = 24;
            this.chkReceiptSinglePrint.Tag = "ReceiptSinglePrint";
            this.chkReceiptSinglePrint.Text = "checkBox1";
            this.chkReceiptSinglePrint.UseVisualStyleBackColor = true;
            // 
            // nudSaleCopyAmount
            // 
            this.nudSaleCopyAmount.Location = new System.Drawing.Point(374, 44);
            this.nudSaleCopyAmount.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.nudSaleCopyAmount.Name = "nudSaleCopyAmount";
            this.nudSaleCopyAmount.Size = new System.Drawing.Size(58, 21);
            this.nudSaleCopyAmount.TabIndex = 22;
            this.nudSaleCopyAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudSaleCopyAmount.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // lblSaleCopyAmount
            // 
            this.lblSaleCopyAmount.AutoSize = true;
            this.lblSaleCopyAmount.Location = new System.Drawing.Point(220, 46);
            this.lblSaleCopyAmount.Name = "lblSaleCopyAmount";
            this.lblSaleCopyAmount.Size = new System.Drawing.Size(41, 12);
            this.lblSaleCopyAmount.TabIndex = 20;
            this.lblSaleCopyAmount.Tag = "SaleCopyAmount";
            this.lblSaleCopyAmount.Text = "label5";
            // 
            // chkReceiptByWindow
            // 
            this.chkReceiptByWindow.AutoSize = true;
            this.chkReceiptByWindow.Location = new System.Drawing.Point(6, 20);
            this.chkReceiptByWindow.Name = "chkReceiptByWindow";
            this.chkReceiptByWindow.Size = new System.Drawing.Size(78, 16);
            this.chkReceiptByWindow.TabIndex = 23;
            this.chkReceiptByWindow.Tag = "ReceiptByWindow";
            this.chkReceiptByWindow.Text = "checkBox1";
            this.chkReceiptByWindow.UseVisualStyleBackColor = true;
            // 
            // cbbSaleCopy
            // 
            this.cbbSaleCopy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbSaleCopy.FormattingEnabled = true;
            this.cbbSaleCopy.Location = new System.Drawing.Point(83, 43);
            this.cbbSaleCopy.Name = "cbbSaleCopy";
            this.cbbSaleCopy.Size = new System.Drawing.Size(121, 20);
            this.cbbSaleCopy.TabIndex = 28;
            // 
            // gbSaleControl1
            // 
            this.gbSaleControl1.Controls.Add(this.lblRepDefIn);
            this.gbSaleControl1.Controls.Add(this.cbbRepDefIn);
            this.gbSaleControl1.Controls.Add(this.chkSaleDiscountCount);
            this.gbSaleControl1.Controls.Add(this.chkSalePrintChange);
            this.gbSaleControl1.Controls.Add(this.chkSalePLUCode);
            this.gbSaleControl1.Location = new System.Drawing.Point(7, 6);
            this.gbSaleControl1.Name = "gbSaleControl1";
            this.gbSaleControl1.Size = new System.Drawing.Size(439, 68);
            this.gbSaleControl1.TabIndex = 1;
            this.gbSaleControl1.TabStop = false;
            this.gbSaleControl1.Tag = "SaleControl1";
            this.gbSaleControl1.Text = "groupBox2";
            // 
            // lblRepDefIn
            // 
            this.lblRepDefIn.AutoSize = true;
            this.lblRepDefIn.Location = new System.Drawing.Point(218, 15);
            this.lblRepDefIn.Name = "lblRepDefIn";
            this.lblRepDefIn.Size = new System.Drawing.Size(41, 12);
            this.lblRepDefIn.TabIndex = 21;
            this.lblRepDefIn.Tag = "RepDefIn";
            this.lblRepDefIn.Text = "label1";
            // 
            // cbbRepDefIn
            // 
            this.cbbRepDefIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbRepDefIn.FormattingEnabled = true;
            this.cbbRepDefIn.Location = new System.Drawing.Point(311, 12);
            this.cbbRepDefIn.Name = "cbbRepDefIn";
            this.cbbRepDefIn.Size = new System.Drawing.Size(122, 20);
            this.cbbRepDefIn.TabIndex = 20;
            // 
            // chkSaleDiscountCount
            // 
            this.chkSaleDiscountCount.AutoSize = true;
            this.chkSaleDiscountCount.Location = new System.Drawing.Point(220, 38);
            this.chkSaleDiscountCount.Name = "chkSaleDiscountCount";
            this.chkSaleDiscountCount.Size = new System.Drawing.Size(78, 16);
            this.chkSaleDiscountCount.TabIndex = 19;
            this.chkSaleDiscountCount.Tag = "SaleDiscountCount";
            this.chkSaleDiscountCount.Text = "checkBox1";
            this.chkSaleDiscountCount.UseVisualStyleBackColor = true;
            // 
            // chkSalePrintChange
            // 
            this.chkSalePrintChange.AutoSize = true;
            this.chkSalePrintChange.Location = new System.Drawing.Point(6, 38);
            this.chkSalePrintChange.Name = "chkSalePrintChange";
            this.chkSalePrintChange.Size = new System.Drawing.Size(78, 16);
            this.chkSalePrintChange.TabIndex = 18;
            this.chkSalePrintChange.Tag = "SalePrintChange";
            this.chkSalePrintChange.Text = "checkBox1";
            this.chkSalePrintChange.UseVisualStyleBackColor = true;
            // 
            // chkSalePLUCode
            // 
            this.chkSalePLUCode.AutoSize = true;
            this.chkSalePLUCode.Location = new System.Drawing.Point(6, 14);
            this.chkSalePLUCode.Name = "chkSalePLUCode";
            this.chkSalePLUCode.Size = new System.Drawing.Size(78, 16);
            this.chkSalePLUCode.TabIndex = 16;
            this.chkSalePLUCode.Tag = "SalePLUCode";
            this.chkSalePLUCode.Text = "checkBox1";
            this.chkSalePLUCode.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.Controls.Add(this.gbVIP);
            this.tabPage3.Controls.Add(this.gbZeroControl);
            this.tabPage3.Controls.Add(this.gbCandAControl);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(452, 244);
            this.tabPage3.TabIndex = 3;
            this.tabPage3.Tag = "tabPage3";
            // 
            // gbVIP
            // 
            this.gbVIP.Controls.Add(this.lblVIPSearchWay);
            this.gbVIP.Controls.Add(this.cbbVIPSearchWay);
            this.gbVIP.Controls.Add(this.lblVIPPointsMode);
            this.gbVIP.Controls.Add(this.chkVIPSave);
            this.gbVIP.Controls.Add(this.cbbVIPPointsMode);
            this.gbVIP.Controls.Add(this.chkVIPDiscount);
            this.gbVIP.Location = new System.Drawing.Point(6, 160);
            this.gbVIP.Name = "gbVIP";
            this.gbVIP.Size = new System.Drawing.Size(440, 75);
            this.gbVIP.TabIndex = 27;
            this.gbVIP.TabStop = false;
            this.gbVIP.Tag = "VIPC";
            this.gbVIP.Text = "groupBox1";
            // 
            // lblVIPPointsMode
            // 
            this.lblVIPPointsMode.AutoSize = true;
            this.lblVIPPointsMode.Location = new System.Drawing.Point(6, 49);
            this.lblVIPPointsMode.Name = "lblVIPPointsMode";
            this.lblVIPPointsMode.Size = new System.Drawing.Size(41, 12);
            this.lblVIPPointsMode.TabIndex = 6;
            this.lblVIPPointsMode.Tag = "VIPPointsMode";
            this.lblVIPPointsMode.Text = "label1";
            // 
            // chkVIPSave
            // 
            this.chkVIPSave.AutoSize = true;
            this.chkVIPSave.Location = new System.Drawing.Point(214, 20);
            this.chkVIPSave.Name = "chkVIPSave";
            this.chkVIPSave.Size = new System.Drawing.Size(78, 16);
            this.chkVIPSave.TabIndex = 6;
            this.chkVIPSave.Tag = "VIPSave";
            this.chkVIPSave.Text = "checkBox2";
            this.chkVIPSave.UseVisualStyleBackColor = true;
            // 
            // cbbVIPPointsMode
            // 
            this.cbbVIPPointsMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbVIPPointsMode.FormattingEnabled = true;
            this.cbbVIPPointsMode.Location = new System.Drawing.Point(99, 46);
            this.cbbVIPPointsMode.Name = "cbbVIPPointsMode";
            this.cbbVIPPointsMode.Size = new System.Drawing.Size(107, 20);
            this.cbbVIPPointsMode.TabIndex = 5;
            // 
            // chkVIPDiscount
            // 
            this.chkVIPDiscount.AutoSize = true;
            this.chkVIPDiscount.Location = new System.Drawing.Point(6, 20);
            this.chkVIPDiscount.Name = "chkVIPDiscount";
            this.chkVIPDiscount.Size = new System.Drawing.Size(78, 16);
            this.chkVIPDiscount.TabIndex = 5;
            this.chkVIPDiscount.Tag = "VIPDiscount";
            this.chkVIPDiscount.Text = "checkBox1";
            this.chkVIPDiscount.UseVisualStyleBackColor = true;
            // 
            // gbZeroControl
            // 
            this.gbZeroControl.Controls.Add(this.cbbZeroMethod);
            this.gbZeroControl.Controls.Add(this.lblZeroMethod);
            this.gbZeroControl.Controls.Add(this.cbbZerolocation);
            this.gbZeroControl.Controls.Add(this.chkPrintZero);
            this.gbZeroControl.Controls.Add(this.chkAutoZero);
            this.gbZeroControl.Controls.Add(this.lblZerolocation);
            this.gbZeroControl.Location = new System.Drawing.Point(6, 82);
            this.gbZeroControl.Name = "gbZeroControl";
            this.gbZeroControl.Size = new System.Drawing.Size(440, 70);
            this.gbZeroControl.TabIndex = 26;
            this.gbZeroControl.TabStop = false;
            this.gbZeroControl.Tag = "ZeroControl";
            this.gbZeroControl.Text = "groupBox1";
            // 
            // cbbZeroMethod
            // 
            this.cbbZeroMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbZeroMethod.FormattingEnabled = true;
            this.cbbZeroMethod.Location = new System.Drawing.Point(305, 42);
            this.cbbZeroMethod.Name = "cbbZeroMethod";
            this.cbbZeroMethod.Size = new System.Drawing.Size(129, 20);
            this.cbbZeroMethod.TabIndex = 18;
            // 
            // lblZeroMethod
            // 
            this.lblZeroMethod.AutoSize = true;
            this.lblZeroMethod.Location = new System.Drawing.Point(221, 45);
            this.lblZeroMethod.Name = "lblZeroMethod";
            this.lblZeroMethod.Size = new System.Drawing.Size(41, 12);
            this.lblZeroMethod.TabIndex = 17;
            this.lblZeroMethod.Tag = "ZeroMethod";
            this.lblZeroMethod.Text = "label2";
            // 
            // cbbZerolocation
            // 
            this.cbbZerolocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbZerolocation.FormattingEnabled = true;
            this.cbbZerolocation.Location = new System.Drawing.Point(80, 42);
            this.cbbZerolocation.Name = "cbbZerolocation";
            this.cbbZerolocation.Size = new System.Drawing.Size(129, 20);
            this.cbbZerolocation.TabIndex = 16;
            // 
            // chkPrintZero
            // 
            this.chkPrintZero.AutoSize = true;
            this.chkPrintZero.Location = new System.Drawing.Point(223, 20);
            this.chkPrintZero.Name = "chkPrintZero";
            this.chkPrintZero.Size = new System.Drawing.Size(78, 16);
            this.chkPrintZero.TabIndex = 15;
            this.chkPrintZero.Tag = "PrintZero";
            this.chkPrintZero.Text = "checkBox2";
            this.chkPrintZero.UseVisualStyleBackColor = true;
            // 
            // chkAutoZero
            // 
            this.chkAutoZero.AutoSize = true;
            this.chkAutoZero.Location = new System.Drawing.Point(8, 20);
            this.chkAutoZero.Name = "chkAutoZero";
            this.chkAutoZero.Size = new System.Drawing.Size(78, 16);
            this.chkAutoZero.TabIndex = 14;
            this.chkAutoZero.Tag = "AutoZero";
            this.chkAutoZero.Text = "checkBox1";
            this.chkAutoZero.UseVisualStyleBackColor = true;
            // 
            // lblZerolocation
            // 
            this.lblZerolocation.AutoSize = true;
            this.lblZerolocation.Location = new System.Drawing.Point(6, 45);
            this.lblZerolocation.Name = "lblZerolocation";
            this.lblZerolocation.Size = new System.Drawing.Size(41, 12);
            this.lblZerolocation.TabIndex = 13;
            this.lblZerolocation.Tag = "Zerolocation";
            this.lblZerolocation.Text = "label1";
            // 
            // gbCandAControl
            // 
            this.gbCandAControl.Controls.Add(this.nudDefAdditional);
            this.gbCandAControl.Controls.Add(this.nudMaxAdditional);
            this.gbCandAControl.Controls.Add(this.lblDefAdditional);
            this.gbCandAControl.Controls.Add(this.lblMaxAdditional);
            this.gbCandAControl.Controls.Add(this.nudDefDiscount);
            this.gbCandAControl.Controls.Add(this.nudMaxDiscount);
            this.gbCandAControl.Controls.Add(this.lblDefDiscount);
            this.gbCandAControl.Controls.Add(this.lblMaxDiscount);
            this.gbCandAControl.Location = new System.Drawing.Point(6, 6);
            this.gbCandAControl.Name = "gbCandAControl";
            this.gbCandAControl.Size = new System.Drawing.Size(440, 68);
            this.gbCandAControl.TabIndex = 0;
            this.gbCandAControl.TabStop = false;
            this.gbCandAControl.Tag = "CandAControl";
            // 
            // nudDefAdditional
            // 
            this.nudDefAdditional.Location = new System.Drawing.Point(302, 42);
            this.nudDefAdditional.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudDefAdditional.Name = "nudDefAdditional";
            this.nudDefAdditional.Size = new System.Drawing.Size(132, 21);
            this.nudDefAdditional.TabIndex = 30;
            // 
            // nudMaxAdditional
            // 
            this.nudMaxAdditional.Location = new System.Drawing.Point(80, 42);
            this.nudMaxAdditional.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudMaxAdditional.Name = "nudMaxAdditional";
            this.nudMaxAdditional.Size = new System.Drawing.Size(129, 21);
            this.nudMaxAdditional.TabIndex = 29;
            // 
            // lblDefAdditional
            // 
            this.lblDefAdditional.AutoSize = true;
            this.lblDefAdditional.Location = new System.Drawing.Point(215, 44);
            this.lblDefAdditional.Name = "lblDefAdditional";
            this.lblDefAdditional.Size = new System.Drawing.Size(41, 12);
            this.lblDefAdditional.TabIndex = 28;
            this.lblDefAdditional.Tag = "DefAdditional";
            this.lblDefAdditional.Text = "label6";
            // 
            // lblMaxAdditional
            // 
            this.lblMaxAdditional.AutoSize = true;
            this.lblMaxAdditional.Location = new System.Drawing.Point(6, 44);
            this.lblMaxAdditional.Name = "lblMaxAdditional";
            this.lblMaxAdditional.Size = new System.Drawing.Size(41, 12);
            this.lblMaxAdditional.TabIndex = 27;
            this.lblMaxAdditional.Tag = "MaxAdditional";
            this.lblMaxAdditional.Text = "label5";
            // 
            // nudDefDiscount
            // 
            this.nudDefDiscount.Location = new System.Drawing.Point(302, 15);
            this.nudDefDiscount.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudDefDiscount.Name = "nudDefDiscount";
            this.nudDefDiscount.Size = new System.Drawing.Size(132, 21);
            this.nudDefDiscount.TabIndex = 26;
            // 
            // nudMaxDiscount
            // 
            this.nudMaxDiscount.Location = new System.Drawing.Point(80, 15);
            this.nudMaxDiscount.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudMaxDiscount.Name = "nudMaxDiscount";
            this.nudMaxDiscount.Size = new System.Drawing.Size(129, 21);
            this.nudMaxDiscount.TabIndex = 25;
            // 
            // lblDefDiscount
            // 
            this.lblDefDiscount.AutoSize = true;
            this.lblDefDiscount.Location = new System.Drawing.Point(215, 17);
            this.lblDefDiscount.Name = "lblDefDiscount";
            this.lblDefDiscount.Size = new System.Drawing.Size(41, 12);
            this.lblDefDiscount.TabIndex = 24;
            this.lblDefDiscount.Tag = "DefDiscount";
            this.lblDefDiscount.Text = "label4";
            // 
            // lblMaxDiscount
            // 
            this.lblMaxDiscount.AutoSize = true;
            this.lblMaxDiscount.Location = new System.Drawing.Point(6, 17);
            this.lblMaxDiscount.Name = "lblMaxDiscount";
            this.lblMaxDiscount.Size = new System.Drawing.Size(41, 12);
            this.lblMaxDiscount.TabIndex = 23;
            this.lblMaxDiscount.Tag = "MaxDiscount";
            this.lblMaxDiscount.Text = "label3";
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage5.Controls.Add(this.gbOutReceipt);
            this.tabPage5.Controls.Add(this.gbOutPrinterControl);
            this.tabPage5.Controls.Add(this.gbSpecialBarcode);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(452, 244);
            this.tabPage5.TabIndex = 5;
            this.tabPage5.Tag = "tabPage5";
            // 
            // gbOutReceipt
            // 
            this.gbOutReceipt.Controls.Add(this.lblReceiptoutPrintSize);
            this.gbOutReceipt.Controls.Add(this.cbbReceiptoutPrintSize);
            this.gbOutReceipt.Controls.Add(this.nudOutReceiptFoot);
            this.gbOutReceipt.Controls.Add(this.nudOutCharLineSpace);
            this.gbOutReceipt.Controls.Add(this.nudOutReceiptHead);
            this.gbOutReceipt.Controls.Add(this.lblOutCharLineSpace);
            this.gbOutReceipt.Controls.Add(this.lblOutReceiptHead);
            this.gbOutReceipt.Controls.Add(this.lblOutReceiptFoot);
            this.gbOutReceipt.Location = new System.Drawing.Point(6, 166);
            this.gbOutReceipt.Name = "gbOutReceipt";
            this.gbOutReceipt.Size = new System.Drawing.Size(439, 67);
            this.gbOutReceipt.TabIndex = 30;
            this.gbOutReceipt.TabStop = false;
            this.gbOutReceipt.Tag = "OutReceipt";
            this.gbOutReceipt.Text = "groupBox3";
            // 
            // lblReceiptoutPrintSize
            // 
            this.lblReceiptoutPrintSize.AutoSize = true;
            this.lblReceiptoutPrintSize.Location = new System.Drawing.Point(220, 44);
            this.lblReceiptoutPrintSize.Name = "lblReceiptoutPrintSize";
            this.lblReceiptoutPrintSize.Size = new System.Drawing.Size(47, 12);
            this.lblReceiptoutPrintSize.TabIndex = 29;
            this.lblReceiptoutPrintSize.Tag = "ReceiptoutPrintSize";
            this.lblReceiptoutPrintSize.Text = "label10";
            // 
            // cbbReceiptoutPrintSize
            // 
            this.cbbReceiptoutPrintSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbReceiptoutPrintSize.FormattingEnabled = true;
            this.cbbReceiptoutPrintSize.Location = new System.Drawing.Point(308, 41);
            this.cbbReceiptoutPrintSize.Name = "cbbReceiptoutPrintSize";
            this.cbbReceiptoutPrintSize.Size = new System.Drawing.Size(125, 20);
            this.cbbReceiptoutPrintSize.TabIndex = 28;
            // 
            // nudOutReceiptFoot
            // 
            this.nudOutReceiptFoot.Location = new System.Drawing.Point(322, 13);
            this.nudOutReceiptFoot.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.nudOutReceiptFoot.Name = "nudOutReceiptFoot";
            this.nudOutReceiptFoot.Size = new System.Drawing.Size(111, 21);
            this.nudOutReceiptFoot.TabIndex = 14;
            this.nudOutReceiptFoot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudOutReceiptFoot.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudOutCharLineSpace
            // 
            this.nudOutCharLineSpace.Location = new System.Drawing.Point(91, 40);
            this.nudOutCharLineSpace.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.nudOutCharLineSpace.Name = "nudOutCharLineSpace";
            this.nudOutCharLineSpace.Size = new System.Drawing.Size(111, 21);
            this.nudOutCharLineSpace.TabIndex = 12;
            this.nudOutCharLineSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudOutCharLineSpace.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudOutReceiptHead
            // 
            this.nudOutReceiptHead.Location = new System.Drawing.Point(91, 13);
            this.nudOutReceiptHead.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.nudOutReceiptHead.Name = "nudOutReceiptHead";
            this.nudOutReceiptHead.Size = new System.Drawing.Size(111, 21);
            this.nudOutReceiptHead.TabIndex = 13;
            this.nudOutReceiptHead.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudOutReceiptHead.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblOutCharLineSpace
            // 
            this.lblOutCharLineSpace.AutoSize = true;
            this.lblOutCharLineSpace.Location = new System.Drawing.Point(6, 44);
            this.lblOutCharLineSpace.Name = "lblOutCharLineSpace";
            this.lblOutCharLineSpace.Size = new System.Drawing.Size(41, 12);
            this.lblOutCharLineSpace.TabIndex = 10;
            this.lblOutCharLineSpace.Tag = "OutCharLineSpace";
            this.lblOutCharLineSpace.Text = "label8";
            // 
            // lblOutReceiptHead
            // 
            this.lblOutReceiptHead.AutoSize = true;
            this.lblOutReceiptHead.Location = new System.Drawing.Point(6, 17);
            this.lblOutReceiptHead.Name = "lblOutReceiptHead";
            this.lblOutReceiptHead.Size = new System.Drawing.Size(41, 12);
            this.lblOutReceiptHead.TabIndex = 9;
            this.lblOutReceiptHead.Tag = "OutReceiptHead";
            this.lblOutReceiptHead.Text = "label5";
            // 
            // lblOutReceiptFoot
            // 
            this.lblOutReceiptFoot.AutoSize = true;
            this.lblOutReceiptFoot.Location = new System.Drawing.Point(220, 17);
            this.lblOutReceiptFoot.Name = "lblOutReceiptFoot";
            this.lblOutReceiptFoot.Size = new System.Drawing.Size(41, 12);
            this.lblOutReceiptFoot.TabIndex = 11;
            this.lblOutReceiptFoot.Tag = "OutReceiptFoot";
            this.lblOutReceiptFoot.Text = "label7";
            // 
            // gbOutPrinterControl
            // 
            this.gbOutPrinterControl.Controls.Add(this.lblOutReceiptMode);
            this.gbOutPrinterControl.Controls.Add(this.lblOutPrinterWidth);
            this.gbOutPrinterControl.Controls.Add(this.lblOutPrinter);
            this.gbOutPrinterControl.Controls.Add(this.cbbOutReceiptMode);
            this.gbOutPrinterControl.Controls.Add(this.cbbOutPrinterWidth);
            this.gbOutPrinterControl.Controls.Add(this.cbbOutPrinter);
            this.gbOutPrinterControl.Controls.Add(this.lblOutCutterMode);
            this.gbOutPrinterControl.Controls.Add(this.cbbOutCutterMode);
            this.gbOutPrinterControl.Location = new System.Drawing.Point(6, 84);
            this.gbOutPrinterControl.Name = "gbOutPrinterControl";
            this.gbOutPrinterControl.Size = new System.Drawing.Size(439, 74);
            this.gbOutPrinterControl.TabIndex = 29;
            this.gbOutPrinterControl.TabStop = false;
            this.gbOutPrinterControl.Tag = "OutPrinterControl";
            this.gbOutPrinterControl.Text = "groupBox2";
            // 
            // lblOutReceiptMode
            // 
            this.lblOutReceiptMode.AutoSize = true;
            this.lblOutReceiptMode.Location = new System.Drawing.Point(220, 47);
            this.lblOutReceiptMode.Name = "lblOutReceiptMode";
            this.lblOutReceiptMode.Size = new System.Drawing.Size(41, 12);
            this.lblOutReceiptMode.TabIndex = 7;
            this.lblOutReceiptMode.Tag = "OutReceiptMode";
            this.lblOutReceiptMode.Text = "label4";
            // 
            // lblOutPrinterWidth
            // 
            this.lblOutPrinterWidth.AutoSize = true;
            this.lblOutPrinterWidth.Location = new System.Drawing.Point(220, 21);
            this.lblOutPrinterWidth.Name = "lblOutPrinterWidth";
            this.lblOutPrinterWidth.Size = new System.Drawing.Size(41, 12);
            this.lblOutPrinterWidth.TabIndex = 6;
            this.lblOutPrinterWidth.Tag = "OutPrinterWidth";
            this.lblOutPrinterWidth.Text = "label3";
            // 
            // lblOutPrinter
            // 
            this.lblOutPrinter.AutoSize = true;
            this.lblOutPrinter.Location = new System.Drawing.Point(6, 21);
            this.lblOutPrinter.Name = "lblOutPrinter";
            this.lblOutPrinter.Size = new System.Drawing.Size(41, 12);
            this.lblOutPrinter.TabIndex = 4;
            this.lblOutPrinter.Tag = "OutPrinter";
            this.lblOutPrinter.Text = "label1";
            // 
            // cbbOutReceiptMode
            // 
            this.cbbOutReceiptMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbOutReceiptMode.FormattingEnabled = true;
            this.cbbOutReceiptMode.Location = new System.Drawing.Point(308, 44);
            this.cbbOutReceiptMode.Name = "cbbOutReceiptMode";
            this.cbbOutReceiptMode.Size = new System.Drawing.Size(125, 20);
            this.cbbOutReceiptMode.TabIndex = 3;
            // 
            // cbbOutPrinterWidth
            // 
            this.cbbOutPrinterWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbOutPrinterWidth.FormattingEnabled = true;
            this.cbbOutPrinterWidth.Location = new System.Drawing.Point(308, 18);
            this.cbbOutPrinterWidth.Name = "cbbOutPrinterWidth";
            this.cbbOutPrinterWidth.Size = new System.Drawing.Size(125, 20);
            this.cbbOutPrinterWidth.TabIndex = 2;
            this.cbbOutPrinterWidth.Tag = "OutPrinterMode";
            // 
            // cbbOutPrinter
            // 
            this.cbbOutPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbOutPrinter.FormattingEnabled = true;
            this.cbbOutPrinter.Location = new System.Drawing.Point(77, 18);
            this.cbbOutPrinter.Name = "cbbOutPrinter";
            this.cbbOutPrinter.Size = new System.Drawing.Size(125, 20);
            this.cbbOutPrinter.TabIndex = 0;
            // 
            // lblOutCutterMode
            // 
            this.lblOutCutterMode.AutoSize = true;
            this.lblOutCutterMode.Location = new System.Drawing.Point(6, 47);
            this.lblOutCutterMode.Name = "lblOutCutterMode";
            this.lblOutCutterMode.Size = new System.Drawing.Size(41, 12);
            this.lblOutCutterMode.TabIndex = 8;
            this.lblOutCutterMode.Tag = "OutCutterMode";
            this.lblOutCutterMode.Text = "label6";
            // 
            // cbbOutCutterMode
            // 
            this.cbbOutCutterMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbOutCutterMode.FormattingEnabled = true;
            this.cbbOutCutterMode.Location = new System.Drawing.Point(77, 44);
            this.cbbOutCutterMode.Name = "cbbOutCutterMode";
            this.cbbOutCutterMode.Size = new System.Drawing.Size(125, 20);
            this.cbbOutCutterMode.TabIndex = 4;
            // 
            // gbSpecialBarcode
            // 
            this.gbSpecialBarcode.Controls.Add(this.nudSpecialHead);
            this.gbSpecialBarcode.Controls.Add(this.nudSpecialDecimal);
            this.gbSpecialBarcode.Controls.Add(this.lblSpecialHead);
            this.gbSpecialBarcode.Controls.Add(this.lblSpecialDecimal);
            this.gbSpecialBarcode.Controls.Add(this.cbbSpecialClass);
            this.gbSpecialBarcode.Controls.Add(this.lblSpecialClass);
            this.gbSpecialBarcode.Location = new System.Drawing.Point(6, 6);
            this.gbSpecialBarcode.Name = "gbSpecialBarcode";
            this.gbSpecialBarcode.Size = new System.Drawing.Size(439, 70);
            this.gbSpecialBarcode.TabIndex = 28;
            this.gbSpecialBarcode.TabStop = false;
            this.gbSpecialBarcode.Tag = "SpecialBarcode";
            this.gbSpecialBarcode.Text = "groupBox1";
            // 
            // nudSpecialHead
            // 
            this.nudSpecialHead.Location = new System.Drawing.Point(360, 40);
            this.nudSpecialHead.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudSpecialHead.Name = "nudSpecialHead";
            this.nudSpecialHead.Size = new System.Drawing.Size(58, 21);
            this.nudSpecialHead.TabIndex = 27;
            this.nudSpecialHead.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudSpecialDecimal
            // 
            this.nudSpecialDecimal.Location = new System.Drawing.Point(144, 40);
            this.nudSpecialDecimal.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.nudSpecialDecimal.Name = "nudSpecialDecimal";
            this.nudSpecialDecimal.Size = new System.Drawing.Size(58, 21);
            this.nudSpecialDecimal.TabIndex = 26;
            this.nudSpecialDecimal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSpecialHead
            // 
            this.lblSpecialHead.AutoSize = true;
            this.lblSpecialHead.Location = new System.Drawing.Point(220, 42);
            this.lblSpecialHead.Name = "lblSpecialHead";
            this.lblSpecialHead.Size = new System.Drawing.Size(41, 12);
            this.lblSpecialHead.TabIndex = 24;
            this.lblSpecialHead.Tag = "SpecialHead";
            this.lblSpecialHead.Text = "label5";
            // 
            // lblSpecialDecimal
            // 
            this.lblSpecialDecimal.AutoSize = true;
            this.lblSpecialDecimal.Location = new System.Drawing.Point(6, 42);
            this.lblSpecialDecimal.Name = "lblSpecialDecimal";
            this.lblSpecialDecimal.Size = new System.Drawing.Size(41, 12);
            this.lblSpecialDecimal.TabIndex = 22;
            this.lblSpecialDecimal.Tag = "SpecialDecimal";
            this.lblSpecialDecimal.Text = "label5";
            // 
            // cbbSpecialClass
            // 
            this.cbbSpecialClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbSpecialClass.FormattingEnabled = true;
            this.cbbSpecialClass.Location = new System.Drawing.Point(81, 14);
            this.cbbSpecialClass.Name = "cbbSpecialClass";
            this.cbbSpecialClass.Size = new System.Drawing.Size(121, 20);
            this.cbbSpecialClass.TabIndex = 23;
            // 
            // lblSpecialClass
            // 
            this.lblSpecialClass.AutoSize = true;
            this.lblSpecialClass.Location = new System.Drawing.Point(6, 17);
            this.lblSpecialClass.Name = "lblSpecialClass";
            this.lblSpecialClass.Size = new System.Drawing.Size(41, 12);
            this.lblSpecialClass.TabIndex = 22;
            this.lblSpecialClass.Tag = "SpecialClass";
            this.lblSpecialClass.Text = "label5";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage4.Controls.Add(this.gbUnionRep);
            this.tabPage4.Controls.Add(this.gbTaxC);
            this.tabPage4.Controls.Add(this.gbRepContorl);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(452, 244);
            this.tabPage4.TabIndex = 4;
            this.tabPage4.Tag = "tabPage4";
            // 
            // gbUnionRep
            // 
            this.gbUnionRep.Controls.Add(this.chk44);
            this.gbUnionRep.Controls.Add(this.chk34);
            this.gbUnionRep.Controls.Add(this.chk24);
            this.gbUnionRep.Controls.Add(this.chk14);
            this.gbUnionRep.Controls.Add(this.chk42);
            this.gbUnionRep.Controls.Add(this.chk32);
            this.gbUnionRep.Controls.Add(this.chk22);
            this.gbUnionRep.Controls.Add(this.chk12);
            this.gbUnionRep.Controls.Add(this.chk41);
            this.gbUnionRep.Controls.Add(this.chk31);
            this.gbUnionRep.Controls.Add(this.chk21);
            this.gbUnionRep.Controls.Add(this.chk11);
            this.gbUnionRep.Location = new System.Drawing.Point(6, 74);
            this.gbUnionRep.Name = "gbUnionRep";
            this.gbUnionRep.Size = new System.Drawing.Size(440, 95);
            this.gbUnionRep.TabIndex = 3;
            this.gbUnionRep.TabStop = false;
            this.gbUnionRep.Tag = "UnionRep";
            this.gbUnionRep.Text = "groupBox2";
            // 
            // chk44
            // 
            this.chk44.AutoSize = true;
            this.chk44.Location = new System.Drawing.Point(336, 64);
            this.chk44.Name = "chk44";
            this.chk44.Size = new System.Drawing.Size(78, 16);
            this.chk44.TabIndex = 11;
            this.chk44.Tag = "UnionReturn";
            this.chk44.Text = "checkBox9";
            this.chk44.UseVisualStyleBackColor = true;
            // 
            // chk34
            // 
            this.chk34.AutoSize = true;
            this.chk34.Location = new System.Drawing.Point(226, 64);
            this.chk34.Name = "chk34";
            this.chk34.Size = new System.Drawing.Size(84, 16);
            this.chk34.TabIndex = 10;
            this.chk34.Tag = "UnionVIP";
            this.chk34.Text = "checkBox10";
            this.chk34.UseVisualStyleBackColor = true;
            // 
            // chk24
            // 
            this.chk24.AutoSize = true;
            this.chk24.Location = new System.Drawing.Point(116, 64);
            this.chk24.Name = "chk24";
            this.chk24.Size = new System.Drawing.Size(84, 16);
            this.chk24.TabIndex = 9;
            this.chk24.Tag = "UnionHour";
            this.chk24.Text = "checkBox11";
            this.chk24.UseVisualStyleBackColor = true;
            // 
            // chk14
            // 
            this.chk14.AutoSize = true;
            this.chk14.Location = new System.Drawing.Point(6, 64);
            this.chk14.Name = "chk14";
            this.chk14.Size = new System.Drawing.Size(84, 16);
            this.chk14.TabIndex = 8;
            this.chk14.Tag = "UnionPLU";
            this.chk14.Text = "checkBox12";
            this.chk14.UseVisualStyleBackColor = true;
            // 
            // chk42
            // 
            this.chk42.AutoSize = true;
            this.chk42.Location = new System.Drawing.Point(336, 42);
            this.chk42.Name = "chk42";
            this.chk42.Size = new System.Drawing.Size(78, 16);
            this.chk42.TabIndex = 7;
            this.chk42.Tag = "UnionSigning";
            this.chk42.Text = "checkBox5";
            this.chk42.UseVisualStyleBackColor = true;
            // 
            // chk32
            // 
            this.chk32.AutoSize = true;
            this.chk32.Location = new System.Drawing.Point(226, 42);
            this.chk32.Name = "chk32";
            this.chk32.Size = new System.Drawing.Size(78, 16);
            this.chk32.TabIndex = 6;
            this.chk32.Tag = "UnionPackages";
            this.chk32.Text = "checkBox6";
            this.chk32.UseVisualStyleBackColor = true;
            // 
            // chk22
            // 
            this.chk22.AutoSize = true;
            this.chk22.Location = new System.Drawing.Point(116, 42);
            this.chk22.Name = "chk22";
            this.chk22.Size = new System.Drawing.Size(78, 16);
            this.chk22.TabIndex = 5;
            this.chk22.Tag = "UnionClerk";
            this.chk22.Text = "checkBox7";
            this.chk22.UseVisualStyleBackColor = true;
            // 
            // chk12
            // 
            this.chk12.AutoSize = true;
            this.chk12.Location = new System.Drawing.Point(6, 42);
            this.chk12.Name = "chk12";
            this.chk12.Size = new System.Drawing.Size(78, 16);
            this.chk12.TabIndex = 4;
            this.chk12.Tag = "UnionDEPT";
            this.chk12.Text = "UnionDEPT";
            this.chk12.UseVisualStyleBackColor = true;
            // 
            // chk41
            // 
            this.chk41.AutoSize = true;
            this.chk41.Location = new System.Drawing.Point(336, 20);
            this.chk41.Name = "chk41";
            this.chk41.Size = new System.Drawing.Size(78, 16);
            this.chk41.TabIndex = 3;
            this.chk41.Tag = "UnionFounding";
            this.chk41.Text = "checkBox4";
            this.chk41.UseVisualStyleBackColor = true;
            // 
            // chk31
            // 
            this.chk31.AutoSize = true;
            this.chk31.Location = new System.Drawing.Point(226, 20);
            this.chk31.Name = "chk31";
            this.chk31.Size = new System.Drawing.Size(78, 16);
            this.chk31.TabIndex = 2;
            this.chk31.Tag = "UnionDPLU";
            this.chk31.Text = "checkBox3";
            this.chk31.UseVisualStyleBackColor = true;
            // 
            // chk21
            // 
            this.chk21.AutoSize = true;
            this.chk21.Location = new System.Drawing.Point(116, 20);
            this.chk21.Name = "chk21";
            this.chk21.Size = new System.Drawing.Size(78, 16);
            this.chk21.TabIndex = 1;
            this.chk21.Tag = "UnionCashier";
            this.chk21.Text = "checkBox2";
            this.chk21.UseVisualStyleBackColor = true;
            // 
            // chk11
            // 
            this.chk11.AutoSize = true;
            this.chk11.Location = new System.Drawing.Point(6, 20);
            this.chk11.Name = "chk11";
            this.chk11.Size = new System.Drawing.Size(96, 16);
            this.chk11.TabIndex = 0;
            this.chk11.Tag = "UnionFinance";
            this.chk11.Text = "UnionFinance";
            this.chk11.UseVisualStyleBackColor = true;
            // 
            // gbTaxC
            // 
            this.gbTaxC.Controls.Add(this.chkTaxC4);
            this.gbTaxC.Controls.Add(this.chkTaxC3);
            this.gbTaxC.Controls.Add(this.chkTaxC2);
            this.gbTaxC.Controls.Add(this.chkTaxC1);
            this.gbTaxC.Location = new System.Drawing.Point(6, 175);
            this.gbTaxC.Name = "gbTaxC";
            this.gbTaxC.Size = new System.Drawing.Size(440, 63);
            this.gbTaxC.TabIndex = 2;
            this.gbTaxC.TabStop = false;
            this.gbTaxC.Tag = "TaxC";
            this.gbTaxC.Text = "groupBox1";
            // 
            // chkTaxC4
            // 
            this.chkTaxC4.AutoSize = true;
            this.chkTaxC4.Location = new System.Drawing.Point(214, 40);
            this.chkTaxC4.Name = "chkTaxC4";
            this.chkTaxC4.Size = new System.Drawing.Size(78, 16);
            this.chkTaxC4.TabIndex = 8;
            this.chkTaxC4.Tag = "TaxC4";
            this.chkTaxC4.Text = "checkBox3";
            this.chkTaxC4.UseVisualStyleBackColor = true;
            // 
            // chkTaxC3
            // 
            this.chkTaxC3.AutoSize = true;
            this.chkTaxC3.Location = new System.Drawing.Point(6, 40);
            this.chkTaxC3.Name = "chkTaxC3";
            this.chkTaxC3.Size = new System.Drawing.Size(78, 16);
            this.chkTaxC3.TabIndex = 7;
            this.chkTaxC3.Tag = "TaxC3";
            this.chkTaxC3.Text = "checkBox4";
            this.chkTaxC3.UseVisualStyleBackColor = true;
            // 
            // chkTaxC2
            // 
            this.chkTaxC2.AutoSize = true;
            this.chkTaxC2.Location = new System.Drawing.Point(214, 18);
            this.chkTaxC2.Name = "chkTaxC2";
            this.chkTaxC2.Size = new System.Drawing.Size(78, 16);
            this.chkTaxC2.TabIndex = 6;
            this.chkTaxC2.Tag = "TaxC2";
            this.chkTaxC2.Text = "checkBox2";
            this.chkTaxC2.UseVisualStyleBackColor = true;
            // 
            // chkTaxC1
            // 
            this.chkTaxC1.AutoSize = true;
            this.chkTaxC1.Location = new System.Drawing.Point(6, 18);
            this.chkTaxC1.Name = "chkTaxC1";
            this.chkTaxC1.Size = new System.Drawing.Size(78, 16);
            this.chkTaxC1.TabIndex = 5;
            this.chkTaxC1.Tag = "TaxC1";
            this.chkTaxC1.Text = "checkBox1";
            this.chkTaxC1.UseVisualStyleBackColor = true;
            // 
            // gbRepContorl
            // 
            this.gbRepContorl.Controls.Add(this.chkClearAfterPrint);
            this.gbRepContorl.Controls.Add(this.chkResetAfterPrint);
            this.gbRepContorl.Controls.Add(this.chkRepPrintInventory);
            this.gbRepContorl.Controls.Add(this.chkRepPrintCode);
            this.gbRepContorl.Location = new System.Drawing.Point(6, 6);
            this.gbRepContorl.Name = "gbRepContorl";
            this.gbRepContorl.Size = new System.Drawing.Size(440, 62);
            this.gbRepContorl.TabIndex = 0;
            this.gbRepContorl.TabStop = false;
            this.gbRepContorl.Tag = "RepContorl";
            this.gbRepContorl.Text = "groupBox1";
            // 
            // chkClearAfterPrint
            // 
            this.chkClearAfterPrint.AutoSize = true;
            this.chkClearAfterPrint.Location = new System.Drawing.Point(214, 40);
            this.chkClearAfterPrint.Name = "chkClearAfterPrint";
            this.chkClearAfterPrint.Size = new System.Drawing.Size(78, 16);
            this.chkClearAfterPrint.TabIndex = 23;
            this.chkClearAfterPrint.Tag = "ClearAfterPrint";
            this.chkClearAfterPrint.Text = "checkBox1";
            this.chkClearAfterPrint.UseVisualStyleBackColor = true;
            // 
            // chkResetAfterPrint
            // 
            this.chkResetAfterPrint.AutoSize = true;
            this.chkResetAfterPrint.Location = new System.Drawing.Point(6, 40);
            this.chkResetAfterPrint.Name = "chkResetAfterPrint";
            this.chkResetAfterPrint.Size = new System.Drawing.Size(78, 16);
            this.chkResetAfterPrint.TabIndex = 22;
            this.chkResetAfterPrint.Tag = "ResetAfterPrint";
            this.chkResetAfterPrint.Text = "checkBox1";
            this.chkResetAfterPrint.UseVisualStyleBackColor = true;
            // 
            // chkRepPrintInventory
            // 
            this.chkRepPrintInventory.AutoSize = true;
            this.chkRepPrintInventory.Location = new System.Drawing.Point(214, 18);
            this.chkRepPrintInventory.Name = "chkRepPrintInventory";
            this.chkRepPrintInventory.Size = new System.Drawing.Size(78, 16);
            this.chkRepPrintInventory.TabIndex = 1;
            this.chkRepPrintInventory.Tag = "RepPrintInventory";
            this.chkRepPrintInventory.Text = "checkBox2";
            this.chkRepPrintInventory.UseVisualStyleBackColor = true;
            // 
            // chkRepPrintCode
            // 
            this.chkRepPrintCode.AutoSize = true;
            this.chkRepPrintCode.Location = new System.Drawing.Point(6, 18);
            this.chkRepPrintCode.Name = "chkRepPrintCode";
            this.chkRepPrintCode.Size = new System.Drawing.Size(78, 16);
            this.chkRepPrintCode.TabIndex = 0;
            this.chkRepPrintCode.Tag = "RepPrintCode";
            this.chkRepPrintCode.Text = "checkBox1";
            this.chkRepPrintCode.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(13, 289);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1003;
            this.button1.Tag = "Write2Machine";
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblVIPSearchWay
            // 
            this.lblVIPSearchWay.AutoSize = true;
            this.lblVIPSearchWay.Location = new System.Drawing.Point(221, 49);
            this.lblVIPSearchWay.Name = "lblVIPSearchWay";
            this.lblVIPSearchWay.Size = new System.Drawing.Size(41, 12);
            this.lblVIPSearchWay.TabIndex = 8;
            this.lblVIPSearchWay.Tag = "VIPSearchWay";
            this.lblVIPSearchWay.Text = "label1";
            // 
            // cbbVIPSearchWay
            // 
            this.cbbVIPSearchWay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbVIPSearchWay.FormattingEnabled = true;
            this.cbbVIPSearchWay.Location = new System.Drawing.Point(305, 46);
            this.cbbVIPSearchWay.Name = "cbbVIPSearchWay";
            this.cbbVIPSearchWay.Size = new System.Drawing.Size(129, 20);
            this.cbbVIPSearchWay.TabIndex = 7;
            // 
            // frmDIMacParam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(482, 321);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmDIMacParam";
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.gbPrintControl.ResumeLayout(false);
            this.gbPrintControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudReceiptSpace)).EndInit();
            this.gbPrintSetting.ResumeLayout(false);
            this.gbPrintSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCharSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrintSetting4)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.gpSaleControl3.ResumeLayout(false);
            this.gpSaleControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSaleDecimal)).EndInit();
            this.gbSaleControl2.ResumeLayout(false);
            this.gbSaleControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSaleCopyAmount)).EndInit();
            this.gbSaleControl1.ResumeLayout(false);
            this.gbSaleControl1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.gbVIP.ResumeLayout(false);
            this.gbVIP.PerformLayout();
            this.gbZeroControl.ResumeLayout(false);
            this.gbZeroControl.PerformLayout();
            this.gbCandAControl.ResumeLayout(false);
            this.gbCandAControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefAdditional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxAdditional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxDiscount)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.gbOutReceipt.ResumeLayout(false);
            this.gbOutReceipt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOutReceiptFoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOutCharLineSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOutReceiptHead)).EndInit();
            this.gbOutPrinterControl.ResumeLayout(false);
            this.gbOutPrinterControl.PerformLayout();
            this.gbSpecialBarcode.ResumeLayout(false);
            this.gbSpecialBarcode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpecialHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpecialDecimal)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.gbUnionRep.ResumeLayout(false);
            this.gbUnionRep.PerformLayout();
            this.gbTaxC.ResumeLayout(false);
            this.gbTaxC.PerformLayout();
            this.gbRepContorl.ResumeLayout(false);
            this.gbRepContorl.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Tabs appear in the order the pages were added: tabPage1, tabPage2, tabPage3, tabPage5,
        /// then tabPage4.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// Position 3. Masked with '*' and limited to 6 typed characters.
        /// </summary>
        private System.Windows.Forms.TextBox txtReturnPWD;
        private System.Windows.Forms.Label lblReturnPWD;
        /// <summary>
        /// Position 4, with the same mask and limit as txtReturnPWD.
        /// </summary>
        private System.Windows.Forms.TextBox txtManagerPWD;
        private System.Windows.Forms.Label lblManagerPWD;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox gbSaleControl2;
        private System.Windows.Forms.GroupBox gbSaleControl1;
        private System.Windows.Forms.CheckBox chkSalePLUCode;
        private System.Windows.Forms.Label lblSaleDecimal;
        private System.Windows.Forms.Label lblSaleCopyAmount;
        private System.Windows.Forms.CheckBox chkSaleDiscountCount;
        private System.Windows.Forms.CheckBox chkSalePrintChange;
        private System.Windows.Forms.CheckBox chkSaleClearLog;
        /// <summary>
        /// Position 20. Range 0 to 9, default 5.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudSaleCopyAmount;
        /// <summary>
        /// Position 23. Range 0 to 4, default 2. It is also the source of the value passed to
        /// Pub.initDecimal.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudSaleDecimal;
        private System.Windows.Forms.GroupBox gbRepContorl;
        private System.Windows.Forms.CheckBox chkRepPrintInventory;
        private System.Windows.Forms.CheckBox chkRepPrintCode;
        /// <summary>
        /// Position 2. No length limit is set on this box.
        /// </summary>
        private System.Windows.Forms.TextBox txtReceiptMacID;
        private System.Windows.Forms.Label lblReceiptMacID;
        private System.Windows.Forms.GroupBox gbTaxC;
        private System.Windows.Forms.CheckBox chkTaxC4;
        private System.Windows.Forms.CheckBox chkTaxC3;
        private System.Windows.Forms.CheckBox chkTaxC2;
        private System.Windows.Forms.CheckBox chkTaxC1;
        /// <summary>
        /// Saves and then opens the download form. Its Tag is "Write2Machine".
        /// </summary>
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label lblSaleCopy;
        private System.Windows.Forms.ComboBox cbbSaleCopy;
        /// <summary>
        /// Position 51. Its label is label1, whose Tag is "btnSound".
        /// </summary>
        private System.Windows.Forms.ComboBox cbbbtnSound;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbbPeripheralClass;
        private System.Windows.Forms.Label lblPeripheralClass;
        private System.Windows.Forms.GroupBox gpSaleControl3;
        private System.Windows.Forms.CheckBox chkReceiptSinglePrint;
        private System.Windows.Forms.CheckBox chkReceiptByWindow;
        private System.Windows.Forms.Label lblRepDefIn;
        private System.Windows.Forms.ComboBox cbbRepDefIn;
        private System.Windows.Forms.CheckBox chkRepCountInventory;
        private System.Windows.Forms.GroupBox gbPrintSetting;
        /// <summary>
        /// Position 8. Range 0 to 6, default 3.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudPrintSetting4;
        private System.Windows.Forms.Label lblPrintSetting4;
        private System.Windows.Forms.CheckBox chkPrintSetting1;
        /// <summary>
        /// Position 7. Range 0 to 9, default 1.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudCharSpace;
        private System.Windows.Forms.Label lblCharSpace;
        private System.Windows.Forms.CheckBox chkPrintSetting2;
        private System.Windows.Forms.CheckBox chkResetAfterPrint;
        private System.Windows.Forms.GroupBox gbPrintControl;
        private System.Windows.Forms.Label lblReceiptPrintSize;
        private System.Windows.Forms.ComboBox cbbReceiptPrintSize;
        private System.Windows.Forms.CheckBox chkSaleHeadFirst;
        /// <summary>
        /// Position 10. Range 0 to 9, default 1.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudReceiptSpace;
        private System.Windows.Forms.Label lblReceiptSpace;
        private System.Windows.Forms.ComboBox cbbTextSize;
        private System.Windows.Forms.Label lblTextSize;
        private System.Windows.Forms.GroupBox gbCandAControl;
        /// <summary>
        /// nudDefDiscount is position 25 and nudMaxDiscount is position 24. Both range 0 to 99,
        /// default 0.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudDefDiscount;
        private System.Windows.Forms.NumericUpDown nudMaxDiscount;
        private System.Windows.Forms.Label lblDefDiscount;
        private System.Windows.Forms.Label lblMaxDiscount;
        /// <summary>
        /// nudDefAdditional is position 27 and nudMaxAdditional is position 26. Both range 0 to 99,
        /// default 0.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudDefAdditional;
        private System.Windows.Forms.NumericUpDown nudMaxAdditional;
        private System.Windows.Forms.Label lblDefAdditional;
        private System.Windows.Forms.Label lblMaxAdditional;
        private System.Windows.Forms.GroupBox gbZeroControl;
        private System.Windows.Forms.ComboBox cbbZeroMethod;
        private System.Windows.Forms.Label lblZeroMethod;
        private System.Windows.Forms.ComboBox cbbZerolocation;
        private System.Windows.Forms.CheckBox chkPrintZero;
        private System.Windows.Forms.CheckBox chkAutoZero;
        private System.Windows.Forms.Label lblZerolocation;
        private System.Windows.Forms.GroupBox gbVIP;
        private System.Windows.Forms.Label lblVIPPointsMode;
        private System.Windows.Forms.CheckBox chkVIPSave;
        private System.Windows.Forms.ComboBox cbbVIPPointsMode;
        private System.Windows.Forms.CheckBox chkVIPDiscount;
        private System.Windows.Forms.GroupBox gbSpecialBarcode;
        /// <summary>
        /// Position 41, range 0 to 99. The next field is position 40, range 0 to 4.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudSpecialHead;
        private System.Windows.Forms.NumericUpDown nudSpecialDecimal;
        private System.Windows.Forms.Label lblSpecialHead;
        private System.Windows.Forms.Label lblSpecialDecimal;
        private System.Windows.Forms.ComboBox cbbSpecialClass;
        private System.Windows.Forms.Label lblSpecialClass;
        private System.Windows.Forms.GroupBox gbOutReceipt;
        /// <summary>
        /// In field order these are positions 47, 46 and 48. Each ranges 0 to 9, default 1.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudOutReceiptFoot;
        private System.Windows.Forms.NumericUpDown nudOutReceiptHead;
        private System.Windows.Forms.NumericUpDown nudOutCharLineSpace;
        private System.Windows.Forms.Label lblOutReceiptFoot;
        private System.Windows.Forms.Label lblOutCharLineSpace;
        private System.Windows.Forms.Label lblOutReceiptHead;
        private System.Windows.Forms.Label lblOutCutterMode;
        private System.Windows.Forms.ComboBox cbbOutCutterMode;
        private System.Windows.Forms.GroupBox gbOutPrinterControl;
        private System.Windows.Forms.Label lblOutReceiptMode;
        private System.Windows.Forms.Label lblOutPrinterWidth;
        private System.Windows.Forms.Label lblOutPrinter;
        private System.Windows.Forms.ComboBox cbbOutReceiptMode;
        private System.Windows.Forms.ComboBox cbbOutPrinterWidth;
        private System.Windows.Forms.ComboBox cbbOutPrinter;
        private System.Windows.Forms.Label lblReceiptoutPrintSize;
        private System.Windows.Forms.ComboBox cbbReceiptoutPrintSize;
        private System.Windows.Forms.CheckBox chkClearAfterPrint;
        private System.Windows.Forms.GroupBox gbUnionRep;
        /// <summary>
        /// The twelve boxes form four columns of three, each packed with weights 1, 2 and 4. chk11,
        /// chk12 and chk14 pack into position 56; chk21, chk22 and chk24 into 57; chk31, chk32 and
        /// chk34 into 58; and chk41, chk42 and chk44 into 59.
        /// </summary>
        private System.Windows.Forms.CheckBox chk44;
        private System.Windows.Forms.CheckBox chk34;
        private System.Windows.Forms.CheckBox chk24;
        private System.Windows.Forms.CheckBox chk14;
        private System.Windows.Forms.CheckBox chk42;
        private System.Windows.Forms.CheckBox chk32;
        private System.Windows.Forms.CheckBox chk22;
        private System.Windows.Forms.CheckBox chk12;
        private System.Windows.Forms.CheckBox chk41;
        private System.Windows.Forms.CheckBox chk31;
        private System.Windows.Forms.CheckBox chk21;
        private System.Windows.Forms.CheckBox chk11;
        private System.Windows.Forms.Label lblVIPSearchWay;
        /// <summary>
        /// Position 60, the highest index SetData2Form reads.
        /// </summary>
        private System.Windows.Forms.ComboBox cbbVIPSearchWay;
        #endregion
    }
}
