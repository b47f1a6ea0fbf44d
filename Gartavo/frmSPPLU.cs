/*
 * Manages the PLU item list: it shows items in a grid, edits them through dialogs, imports them
 * row by row, and moves them to and from a PROGSPLU.TXT file. InitForm declares the grid columns,
 * toolbar items and importable fields, then loads rows through ExecItemRefresh, which sets
 * QuerySQL before the base class runs it. The global search stores its own SQL in QuerySQL and
 * sets the search flag, so the next refresh keeps that SQL. Imported rows are checked and then
 * inserted or updated one at a time in ProcessImportData. Deletion is blocked for items that
 * already have sales records.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;

namespace Gartavo
{
    public class frmSPPLU : frmBaseMDIChildGrid
    {
        /// <summary>
        /// Set by ExecItemTAG3. It makes the next ExecItemRefresh keep the search SQL instead of
        /// the full-list query, and that refresh clears it again.
        /// </summary>
        bool search = false;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The delete code reads grid columns 1 and 2 by index, so PLUID and PLUName must stay
        /// second and third after the SelectCheck column.
        /// </summary>
        protected override void InitForm()
        {
            formCode = "SPPLU";
            AddColumn(ColumnType.SELState, "SelectCheck", false, false, 1, 60);
            AddColumn(ColumnType.Show, "PLUID", false, false, 0);
            AddColumn(ColumnType.Show, "PLUName", false, false, 0);
            AddColumn(ColumnType.Show, "PLUCategory", true, false, 0);
            AddColumn(ColumnType.Show, "PLUCategoryName", false, false, 0);
            AddColumn(ColumnType.Show, "PLUPrice", false, true, 1, 0);
            AddColumn(ColumnType.Show, "PLUPurchasePrice", false, true, 1, 0);
            AddColumn(ColumnType.Show, "PLUIncomePrice", false, true, 1, 0);
            AddColumn(ColumnType.Show, "PLUInventory", false, true, 1, 0);
            AddColumn(ColumnType.Show, "PLUPromptInventory", false, true, 1, 0);

            SetToolItemState("ItemImport", true);
            SetToolItemState("ItemExport", true);
            SetToolItemState("ItemPrint", false);
            SetToolItemState("ItemLine1", true);
            SetToolItemState("ItemTAG1", true);
            SetToolItemState("ItemTAG2", true);
            SetToolItemState("ItemTAG3", true);
            SetToolItemState("ItemTAG4", true);
            SetToolItemState("ItemTAG6", true);
            // These names must match the cases in ProcessImportData. SelectCheck and
            // PLUCategoryName cannot be imported.
            ImportFieldList = new string[]{"PLUID","PLUName","PLUCategory",
                "PLUPrice","PLUPurchasePrice","PLUIncomePrice","PLUInventory","PLUPromptInventory"};
            // The base setup runs only after the columns, tool states and import fields above are
            // set. The first data load comes after that.
            base.InitForm();
            ExecItemRefresh();
        }

        public frmSPPLU()
        {
            InitializeComponent();
        }

        /// <summary>
        /// sys[i] names a field and src[i] names the source column that feeds it, so the two lists
        /// pair up by index. The checks stop at the first failure: price, purchase price and income
        /// price must each be a number of 0 or more; PLUID must be a whole number above 0; and the
        /// category must be empty or a whole number. For example, Price "-1" fails with a message
        /// built from PLUPrice and "-1", and nothing is written. The parsed numbers are discarded,
        /// and the original strings go into the SQL.
        /// </summary>
        public override bool ProcessImportData(DataRow row, List<string> sys, List<string> src, ref string ErrorMsg)
        {
            // The base result does not stop the checks here. It is returned only when the database
            // write succeeds.
            bool re = base.ProcessImportData(row, sys, src, ref ErrorMsg);
            string PLUID = "";
            string PLUName = "";
            string CatID = "";
            string Price = "";
            string Purchase = "";
            string LowInv = "";
            string CurInv = "";
            string Income = "";
            for (int i = 0; i < sys.Count; i++)
            {
                switch (sys[i])
                {
                    case "PLUID": PLUID = row[src[i]].ToString();  break;
                    // Only the name is trimmed and passed through ToSBC. The other values are kept
                    // exactly as read.
                    case "PLUName": PLUName = ToSBC(row[src[i]].ToString().Trim());  break;
                    case "PLUCategory": CatID = row[src[i]].ToString();  break;
                    case "PLUPrice": Price = row[src[i]].ToString();  break;
                    case "PLUPurchasePrice": Purchase = row[src[i]].ToString(); break;
                    case "PLUIncomePrice": Income = row[src[i]].ToString(); break;
                    case "PLUInventory":  CurInv = row[src[i]].ToString(); break;
                    case "PLUPromptInventory": LowInv = row[src[i]].ToString(); break;
                }
            }
            double valu;
            if (Price == "" || !double.TryParse(Price, out valu) || valu < 0)
            {
                ErrorMsg = GetEnterCorrect("PLUPrice", Price);
                return false;
            }
            if (Purchase == "" || !double.TryParse(Purchase, out valu) || valu < 0)
            {
                ErrorMsg = GetEnterCorrect("PLUPurchasePrice", Purchase);
                return false;
            }
            if (Income == "" || !double.TryParse(Income, out valu) || valu < 0)
            {
                ErrorMsg = GetEnterCorrect("PLUIncomePrice", Income);
                return false;
            }
            // plu is reused as scratch space for the category check below.
            long plu;
            if (PLUID == "" || !long.TryParse(PLUID, out plu) || plu <= 0)
            {
                ErrorMsg = GetEnterCorrect("PLUID", PLUID);
                return false;
            }
            if (CatID != "" && !long.TryParse(CatID, out plu))
            {
                ErrorMsg = GetEnterCorrect("PLUCategory", CatID);
                return false;
            }
            // Missing inventory values become "0", so a file without these columns still imports.
            // Negative or fractional inventory values pass, as long as they parse.
            if (LowInv == "")
            {
                LowInv = "0";
            }
            if (CurInv == "")
            {
                CurInv = "0";
            }
            if (!double.TryParse(LowInv, out valu))
            {
                ErrorMsg = GetEnterCorrect("PLUPromptInventory", LowInv);
                return false;
            }
            if (!double.TryParse(CurInv, out valu))
            {
                ErrorMsg = GetEnterCorrect("PLUInventory", CurInv);
                return false;
            }

            // Acts as an upsert keyed on PLUID. Query "3" looks for the item; statement "5"
            // (update) takes PLUID last, and statement "4" (insert) takes it first.
            DataTableReader dr = null;
            bool Succ = true;
            string sql = "";
            try
            {
                // Opens the shared connection only if it is not already open.
                if (!SystemInfo.db.IsOpen)
                {
                    SystemInfo.db.Open(SystemInfo.ConnStr);
                }
                dr = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.PLU, "3", PLUID));
                if (dr.Read())//如果存在，就UPDATE
                {
                    sql = Pub.GetSQL(DBCode.PLU, "5", PLUName, CatID, Price, Purchase, LowInv, CurInv, Income, PLUID);
                }
                else//不存在，就INSERT
                {
                    sql = Pub.GetSQL(DBCode.PLU, "4", PLUID, PLUName, CatID, Price, Purchase, LowInv, CurInv, Income);
                }
                if (Succ)
                {
                    SystemInfo.db.ExecSQL(sql);
                }
            }
            catch (Exception ex)
            {
                // On any failure the SQL built so far is shown with the error, and the method
                // returns false without writing a log entry.
                Succ = false;
                Pub.ShowErrorMsg(ex, sql);
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                }
                dr = null;
            }
            if (!Succ)
            {
                return false;
            }

            // The log records the form caption, the current tool and the statement that ran.
            SystemInfo.db.WriteSYLog(Text, CurrentTool, sql);
            return re;
        }

        /// <summary>
        /// After each OK the list is refreshed and the add dialog opens again, so several items can
        /// be entered in a row. Cancel ends the chain. An empty ID opens the dialog for a new item.
        /// </summary>
        protected override void ExecItemAdd()
        {
            base.ExecItemAdd();
            frmSPPLUAdd frm = new frmSPPLUAdd(this.Text, CurrentTool, "");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ExecItemRefresh();
                ExecItemAdd();
            }
        }
        protected override void ExecItemEdit()
        {
            base.ExecItemEdit();
            // The ID comes from the current row of the binding source, not from the selected grid
            // cell.
            frmSPPLUAdd frm = new frmSPPLUAdd(this.Text, CurrentTool, GetPLUID());
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ExecItemRefresh();
            }
        }

        protected override void ExecItemTAG3()
        {
            //全局搜索
            base.ExecItemTAG3();
            search = true;

            frmSPPLUSearch frm = new frmSPPLUSearch(this.Text, CurrentTool, "");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The search dialog returns its SQL through Tag. The search flag set above makes
                // ExecItemRefresh keep it.
                QuerySQL = frm.Tag.ToString();
                ExecItemRefresh();
            }
        }

        /// <summary>
        /// The number of decimal places is read from parameter 24. If that query throws, the error
        /// is shown and the default of 2 is used. The file must be named PROGSPLU.TXT in the chosen
        /// folder; if it is missing, a message is shown and nothing is read.
        /// </summary>
        protected override void ExecItemTAG4()
        {
            string formCode = "SPPLU";
            string usbFile = "";

            string mySql = @"SELECT ParamCode FROM DI_MacParam where ParamID = 24";

            int decLen = 2;
            try
            {
                decLen = Convert.ToInt32(SystemInfo.db.ExecSQL_GetValue(mySql));
            }
            catch (Exception ex)
            {
                Pub.ShowErrorMsg(ex, mySql);
            }

            FolderBrowserDialog dig = new FolderBrowserDialog();
            if (dig.ShowDialog() == DialogResult.OK)
            {
                usbFile = Path.Combine(dig.SelectedPath, "PROGSPLU.TXT");
                if (!File.Exists(usbFile))
                {
                    Pub.MessageBoxShow(Pub.GetResText(formCode, "MsgNoUsbFile", ""), MessageBoxIcon.Information);
                    return;
                }
                ReadfromUSB(formCode, usbFile, decLen, 1);
                ExecItemRefresh();
            }
        }

        /// <summary>
        /// Export goes through a local staging file under USB in the current directory. That file
        /// is deleted first, filled by Write2USB, and then copied to the chosen folder. If the user
        /// declines to overwrite an existing target, nothing is written or copied.
        /// </summary>
        protected override void ExecItemTAG6()
        {
            string formCode = "SPPLU";
            string usbFile = "";

            string mySql = @"SELECT ParamCode FROM DI_MacParam where ParamID = 24";

            int decLen = 2;
            try
            {
                decLen = Convert.ToInt32(SystemInfo.db.ExecSQL_GetValue(mySql));
            }
            catch (Exception ex)
            {
                Pub.ShowErrorMsg(ex, mySql);
            }

            string csvfile = Path.Combine(System.Environment.CurrentDirectory, @"USB\PROGSPLU.TXT");
            File.Delete(csvfile);

            FolderBrowserDialog dig = new FolderBrowserDialog();
            if (dig.ShowDialog() == DialogResult.OK)
            {
                usbFile = Path.Combine(dig.SelectedPath, "PROGSPLU.TXT");
                bool onWrite = false;
                if (File.Exists(usbFile))
                {
                    if (MessageBox.Show(Pub.GetResText(formCode, "MsgOverwriteUsbFile", ""), "",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                    {
                        File.Delete(usbFile);
                        onWrite = true;
                    }
                    else
                    {
                        onWrite = false;
                    }
                }
                else
                {
                    onWrite = true;
                }
                if (onWrite)
                {
                    // Copies every grid column, SelectCheck included, and every grid row by
                    // position. The header texts become the column names.
                    DataGridView gv = dataGrid;
                    DataTable dt = new DataTable();
                    for (int j = 0; j < gv.Columns.Count; j++)
                    {
                        dt.Columns.Add(gv.Columns[j].HeaderText);
                    }

                    for (int i = 0; i < gv.Rows.Count; i++)
                    {
                        DataRow dr = dt.NewRow();
                        for (int j = 0; j < gv.Columns.Count; j++)
                        {
                            dr[j] = gv.Rows[i].Cells[j].Value;
                        }
                        dt.Rows.Add(dr);
                    }
                    Write2USB(formCode, dt, csvfile, decLen);
                }

                if (onWrite)
                {
                    // The copy overwrites the target, which was already deleted when it existed.
                    File.Copy(csvfile, usbFile, true);
                    Pub.MessageBoxShow(Pub.GetResText(formCode, "MsgSaveSucceed", ""), MessageBoxIcon.Information);
                }
            }
        }

        protected override void ExecItemRefresh()
        {
            if (!search)
            {
                // Query "0" loads the full item list whenever no search is pending.
                QuerySQL = Pub.GetSQL(DBCode.PLU, "0");
            }
            else
            {
                search = false;
            }
            base.ExecItemRefresh();
        }

        protected override void GetDelSql(int rowIndex, ref List<string> sql)
        {
            // Deletes by the value in grid column 1, which is the PLUID column.
            sql.Add(Pub.GetSQL(DBCode.PLU, "1", dataGrid[1, rowIndex].Value.ToString()));
        }

        protected override string GetDelMsg(int rowIndex)
        {
            // Builds "header=value,header=value" from the PLUID and PLUName columns, for example
            // "<PLUID header>=1001,<PLUName header>=<name>".
            return dataGrid.Columns[1].HeaderText + "=" + dataGrid[1, rowIndex].Value.ToString() + "," + dataGrid.Columns[2].HeaderText + "=" + dataGrid[2, rowIndex].Value.ToString();
        }

        private string GetPLUID()
        {
            return ((DataRowView)bindingSource.Current).Row["PLUID"].ToString();
        }

        protected override bool CheckDelete(int rowIndex)
        {
            bool ret = base.CheckDelete(rowIndex);
            DataTableReader dr = null;
            try
            {
                //不能删除已有销售记录的商品（这样会导致查询时商品名称为空）
                dr = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.CFM, "7", dataGrid[1, rowIndex].Value.ToString()));
                // Any row from query "7" blocks the delete. The message is also shown when the
                // base check already refused.
                if (dr.Read())
                {
                    ret = false;
                }
                if (!ret)
                {
                    Pub.MessageBoxShow(string.Format(Pub.GetResText(formCode, "Error001", ""), dataGrid[1, rowIndex].Value.ToString()));
                }
            }
            catch (Exception ex)
            {
                // A failed check also blocks the delete.
                ret = false;
                Pub.ShowErrorMsg(ex);
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                }
                dr = null;
            }

            return ret;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSPPLU));
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ilTreeState
            // 
            this.ilTreeState.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTreeState.ImageStream")));
            this.ilTreeState.Images.SetKeyName(0, "T1.bmp");
            this.ilTreeState.Images.SetKeyName(1, "T2.bmp");
            this.ilTreeState.Images.SetKeyName(2, "T3.bmp");
            // 
            // frmSPPLU
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 326);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSPPLU";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
