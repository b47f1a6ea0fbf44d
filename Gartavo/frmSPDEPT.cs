/*
 * Shows department records in a grid and ties the toolbar actions to them. Refresh loads the list,
 * while add and edit open frmSPDEPTAdd and reload the grid only after it returns OK. Deleting is
 * refused while POOwner or CSSum lookups still find the department. TAG4 imports a PROGDEPT.TXT
 * file from a chosen folder, and TAG6 exports the grid to one. Rows from a generic import pass
 * through ProcessImportData, which validates each department, then inserts or updates it through
 * the shared SystemInfo.db connection.
 */
using System;

using System.Windows.Forms;

using System.IO;
using System.Data;
using System.Collections.Generic;

namespace Gartavo
{
    public partial class frmSPDEPT : frmBaseMDIChildGrid
    {
        public frmSPDEPT()
        {
            // 必須了函式為 Windows Form 設計工具之必要項
            InitializeComponent();
        }

        protected override void InitForm()
        {
            formCode = "SPDEPT";

            // The selection checkbox column is added first, so data columns start at index 1.
            // GetDelSql, GetDelMsg and CheckDelete read DEPTID from index 1 and DEPTName from
            // index 2, so reordering these calls shifts what they read.
            base.AddColumn((byte)ColumnType.SELState, "SelectCheck", false, false, (byte)1, 60);
            base.AddColumn((byte)ColumnType.Show, "DEPTID", false, true, 0);
            base.AddColumn((byte)ColumnType.Show, "DEPTName", false, false, 0);

            base.AddColumn((byte)ColumnType.SELState, "DEPTAppendPrint", false, false, (byte)1, 60);

            base.AddColumn((byte)ColumnType.SELState, "DEPTRetail", false, false, (byte)1, 60);

            base.AddColumn((byte)ColumnType.SELState, "DEPTDiscount", false, false, (byte)1, 60);

            base.AddColumn((byte)ColumnType.SELState, "DEPTAdditional", false, false, (byte)1, 60);

            base.AddColumn((byte)ColumnType.Show, "DEPTTaxID",false,false,0);
            base.AddColumn((byte)ColumnType.Show, "DEPTprice",false,true, 0);

            // Lists the same eight data fields as the grid, without the selection column;
            // ProcessImportData recognises exactly these names.
            ImportFieldList = new string[] { "DEPTID", "DEPTName", "DEPTAppendPrint", "DEPTRetail", 
                "DEPTDiscount", "DEPTAdditional", "DEPTTaxID", "DEPTprice"};

            // Import and export are enabled and printing is disabled; TAG4 and TAG6 are overridden
            // below as the folder import and export.
            base.SetToolItemState("ItemImport", true);
            base.SetToolItemState("ItemExport", true);
            base.SetToolItemState("ItemPrint", false);
            base.SetToolItemState("ItemLine1", true);
            base.SetToolItemState("ItemTAG1", true);
            base.SetToolItemState("ItemTAG2", true);

            base.SetToolItemState("ItemTAG4", true);
            base.SetToolItemState("ItemTAG6", true);
            base.SetToolItemState("ItemTAG7", true);

            // Base setup runs only after the columns, import fields and tool states are declared,
            // and the grid is then filled once.
            base.InitForm();
            this.ExecItemRefresh();
        }

        /// <summary>
        /// An empty ID opens the dialog in add mode. After each OK the grid reloads and the method
        /// calls itself, so the user can keep adding until a dialog is cancelled.
        /// </summary>
        protected override void ExecItemAdd()
        {
            base.ExecItemAdd();

            frmSPDEPTAdd frm = new frmSPDEPTAdd(this.Text, CurrentTool, "");

            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.ExecItemRefresh();
                this.ExecItemAdd();
            }
        }

        /// <summary>
        /// Passes the current row's DEPTID, so the dialog loads and updates that record; the grid
        /// reloads only on OK.
        /// </summary>
        protected override void ExecItemEdit()
        {
            base.ExecItemEdit();

            frmSPDEPTAdd frm = new frmSPDEPTAdd(this.Text, CurrentTool, GetDEPTID());

            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.ExecItemRefresh();
            }
        }

        /// <summary>
        /// QuerySQL is set before the base refresh is called, so every refresh uses the department
        /// list query.
        /// </summary>
        protected override void ExecItemRefresh()
        {
            QuerySQL = Pub.GetSQL(DBCode.SPDEPT, new string[] { "0" });

            base.ExecItemRefresh();
        }

        /// <summary>
        /// Appends one delete statement per selected row, keyed by the DEPTID in column 1; the
        /// caller supplies the list.
        /// </summary>
        protected override void GetDelSql(int rowIndex, ref List<string> sql)
        {
            sql.Add(Pub.GetSQL(DBCode.SPDEPT, new string[] { "1", dataGrid[1, rowIndex].Value.ToString() }));
        }

        /// <summary>
        /// Builds confirmation text as header=value pairs, for example "&lt;DEPTID
        /// header&gt;=5,&lt;DEPTName header&gt;=Food".
        /// </summary>
        protected override string GetDelMsg(int rowIndex)
        {
            return dataGrid.Columns[1].HeaderText + "="
            + dataGrid[1, rowIndex].Value.ToString()
            + "," + dataGrid.Columns[2].HeaderText + "="
            + dataGrid[2, rowIndex].Value.ToString();
        }

        /// <summary>
        /// Takes DEPTID from the binding source's current row rather than from a grid cell index.
        /// </summary>
        private string GetDEPTID()
        {
            return ((DataRowView)this.bindingSource.Current).Row["DEPTID"].ToString();
        }

        /// <summary>
        /// Starts from the base verdict, then runs two lookups keyed by this row's DEPTID. Any row
        /// found in either one refuses the delete, and so does any exception.
        /// </summary>
        protected override bool CheckDelete(int rowIndex)
        {
            bool ok = base.CheckDelete(rowIndex);
            DataTableReader reader = null;

            try
            {
                reader = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.POOwner, new string[] { "6", dataGrid[1, rowIndex].Value.ToString() }));
                if (reader.Read())
                {
                    ok = false;
                }

                // The first reader is closed before the variable is reused, because the finally
                // block only closes the last one.
                if (reader != null) { reader.Close(); }
                reader = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.CSSum, new string[] { "6", dataGrid[1, rowIndex].Value.ToString() }));

                if (reader.Read())
                {
                    ok = false;
                }

                // A single message covers both reference checks; it is not shown when only the
                // base check refused.
                if(!ok){
                    Pub.MessageBoxShow(Pub.GetResText(this.formCode, "Error001"));
                }
            }
            catch (Exception ex)
            {
                ok = false;
                Pub.ShowErrorMsg(ex);
            }
            finally
            {
                if (reader != null) { reader.Close(); }
                reader = null;
            }
            return ok;
        }

        /// <summary>
        /// Imports departments from PROGDEPT.TXT in a folder the user picks, then reloads the grid.
        /// </summary>
        protected override void ExecItemTAG4()
        {
            string usbFileName = "";
            string sql = "SELECT ParamCode FROM DI_MacParam where ParamID = 24";
            int mode;
            try
            {
                // The mode is read from DI_MacParam. If the read or conversion fails, the error is
                // shown and mode 2 is used, so the import still goes ahead.
                mode = Convert.ToInt32(SystemInfo.db.ExecSQL_GetValue(sql));
            }
            catch (Exception ex)
            {
                mode = 2;
                Pub.ShowErrorMsg(ex, sql);
            }

            FolderBrowserDialog fileDialog = new FolderBrowserDialog();

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                usbFileName = Path.Combine(fileDialog.SelectedPath, "PROGDEPT.TXT");
               
                // Only the fixed name PROGDEPT.TXT is read; if it is missing, the method stops
                // before any import.
                if (!File.Exists(usbFileName))
                {
                    Pub.MessageBoxShow(Pub.GetResText(formCode, "MsgNoUsbFile"), MessageBoxIcon.Asterisk);
                    return;
                }
                
                ReadfromUSB(formCode, usbFileName, mode, 1);                
                this.ExecItemRefresh();
            }
        }

        /// <summary>
        /// Exports the grid to PROGDEPT.TXT in a chosen folder, writing a working copy first.
        /// </summary>
        protected override void ExecItemTAG6()
        {
            string usbFileName = "";
            string sql = "SELECT ParamCode FROM DI_MacParam where ParamID = 24";
            int mode;
            // The working file is under the USB subfolder of the current directory, so its
            // location depends on the process's working directory.
            string localFile = Path.Combine(Environment.CurrentDirectory, @"USB\PROGDEPT.TXT");

            try
            {
                mode = Convert.ToInt32(SystemInfo.db.ExecSQL_GetValue(sql));
            }
            catch (Exception ex)
            {
                mode = 2;
                Pub.ShowErrorMsg(ex, sql);
            }

            // Removes any working file left by an earlier export before the new one is written.
            File.Delete(localFile);
            FolderBrowserDialog fileDialog = new FolderBrowserDialog();

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                usbFileName = Path.Combine(fileDialog.SelectedPath, "PROGDEPT.TXT");

                if (File.Exists(usbFileName))
                {
                    // The second button is the default, so pressing Enter cancels; cancelling
                    // leaves the existing file untouched and ends the export.
                    if (MessageBox.Show(Pub.GetResText(formCode, "MsgOverwriteUsbFile"), "",
                         MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                    {
                        File.Delete(usbFileName);
                    }
                    else
                    {
                        return;
                    }
                }
                // Snapshots the grid into a DataTable with one column per grid column, named by
                // header text and including the selection column. Cell values are copied row by
                // row in display order.
                DataTable dt = new DataTable();
                for (int i = 0; i < dataGrid.Columns.Count; i++)
                {
                    dt.Columns.Add(dataGrid.Columns[i].HeaderText);
                }
                for (int j = 0; j < dataGrid.Rows.Count; j++)
                {
                    DataRow dr = dt.NewRow();
                    for (int k = 0; k < dataGrid.Columns.Count; k++)
                    {
                        dr[k] = dataGrid.Rows[j].Cells[k].Value;
                    }
                    dt.Rows.Add(dr);
                }
                base.Write2USB(formCode, dt, localFile, mode);
                // Copies with overwrite allowed. The success message follows only if both the
                // write and the copy return, and exceptions from them are not caught here.
                File.Copy(localFile, usbFileName, true);
                Pub.MessageBoxShow(Pub.GetResText(formCode, "MsgSaveSucceed"), MessageBoxIcon.Asterisk);
            }
        }
       
        public override bool ProcessImportData(DataRow row, List<string> sys, List<string> src, ref string ErrorMsg)
        {
            bool result = base.ProcessImportData(row, sys, src, ref ErrorMsg);
            string deptID="";
            string deptname="";
            string deptappendprint="";
            string deptretail="";
            string deptdiscount="";
            string deptadditional="";
            string depttaxid="";
            string deptprice="";
                
            int deptNo;
            double d;
            
            // sys and src are parallel lists: sys[i] is a field name and src[i] is the matching
            // column in row. Unknown names are skipped, and fields not listed stay "".
            for (int i = 0; i < sys.Count; i++)
            {
                switch (sys[i])
                {
                    case "DEPTID":
                        deptID = row[src[i]].ToString().Trim();
                        break;
                    case "DEPTName":
                        deptname = ToSBC(row[src[i]].ToString().Trim());
                        break;
                    case "DEPTAppendPrint":
                        deptappendprint = row[src[i]].ToString().Trim();
                        break;
                    case "DEPTRetail":
                        deptretail = row[src[i]].ToString().Trim();
                        break;
                    case "DEPTDiscount":
                        deptdiscount = row[src[i]].ToString().Trim();
                        break;
                    case "DEPTAdditional":
                        deptadditional = row[src[i]].ToString().Trim();
                        break;
                    case "DEPTTaxID":
                        depttaxid = row[src[i]].ToString();
                        break;
                    case "DEPTprice":
                        deptprice = row[src[i]].ToString().Trim();
                        break;
                }
            }
            
            // DEPTID must be an integer from 1 to 200: "15" passes, while "0", "201" and "abc" are
            // rejected with an error message.
            if (deptID == "" || !int.TryParse(deptID, out deptNo)||deptNo<=0||deptNo > 200)
                { ErrorMsg = base.GetEnterCorrect("DEPTID", deptID); return false; }

            // The price must parse as a non-negative number: "0" and "12.5" pass, while "" and
            // "-1" fail.
            if (deptprice == "" || !double.TryParse(deptprice, out d) || d < 0)
                { ErrorMsg = base.GetEnterCorrect("DEPTprice", deptprice); return false; }

            // A blank tax ID is stored as "0".
            if (depttaxid == "") { depttaxid = "0"; }

            DataTableReader reader = null;
            bool isOk = true;
            string sql = "";

            try
            {
                if (!SystemInfo.db.IsOpen) { SystemInfo.db.Open(SystemInfo.ConnStr); }

                //若不存在則新增，否則修改
                reader = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.SPDEPT, new string[] { "3", deptID }));

                // Update passes DEPTID last and insert passes it first; the argument order must
                // match the statement each code selects.
                if (reader.Read())
                {
                    //Update
                    sql = Pub.GetSQL(DBCode.SPDEPT, new string[] { "5", deptname, deptappendprint,
                        deptretail,deptdiscount,deptadditional,deptprice,depttaxid,deptID});
                }
                else
                {
                    //Insert
                    sql = Pub.GetSQL(DBCode.SPDEPT, new string[] { "4", deptID, deptname, deptappendprint,
                        deptretail,deptdiscount,deptadditional,deptprice,depttaxid});
                }

                if (isOk)
                {
                    SystemInfo.db.ExecSQL(sql);
                }
            }
            catch (Exception ex)
            {
                // A database failure shows the statement, and the row is reported as failed.
                isOk = false;
                Pub.ShowErrorMsg(ex, sql);
            }
            finally
            {
                if (reader != null) { reader.Close(); }
                reader = null;
            }

            if (!isOk) { return false; }
            // The statement is logged only after a successful write. The base import result is
            // returned, so a base failure is still reported even though the row was saved.
            SystemInfo.db.WriteSYLog(this.Text, CurrentTool, sql);
            return result;
        }
    }
}
