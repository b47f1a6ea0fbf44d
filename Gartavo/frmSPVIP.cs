/*
 * Shows VIP records in a grid whose columns are set up in InitForm, and lets the user add, edit,
 * search, delete and import them, and move them to and from a PROGVIPC.TXT file in a chosen
 * folder. Toolbar actions arrive as ExecItem overrides, and each one that changes data ends by
 * calling ExecItemRefresh, which reloads the grid from QuerySQL. The search flag is shared state:
 * ExecItemTAG3 sets it together with its own QuerySQL, so the next refresh keeps that query
 * instead of the default one, and that refresh clears the flag again. ProcessImportData checks
 * each imported row, then updates the record with that VIP number if it exists or inserts it with
 * the next serial number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Gartavo
{
    public class frmSPVIP : frmBaseMDIChildGrid
    {
        /// <summary>
        /// True only between a search dialog returning OK and the following refresh, which consumes
        /// it.
        /// </summary>
        private bool search=false;
        private System.ComponentModel.IContainer components;

        protected override void InitForm()
        {
            this.formCode = "SPVIP";
            // Column order matters: GetDelSql and GetDelMsg read cells by index, so VIPNo must
            // stay at index 1 and VIPName at index 2, behind the selection column at index 0.
            AddColumn(ColumnType.SELState, "SelectCheck", false, false, DataGridViewContentAlignment.MiddleRight, 60);
            AddColumn(ColumnType.Show, "VIPNo", false, false);
            AddColumn(ColumnType.Show, "VIPName", false, false);
            AddColumn(ColumnType.Show, "VIPDiscount", false, true);
            AddColumn(ColumnType.Show, "VIPPoints", false, true);
            AddColumn(ColumnType.Show, "VIPCash", false, true);
            AddColumn(ColumnType.Show, "VIPPhone", false, false, DataGridViewContentAlignment.MiddleRight, 120);
            AddColumn(ColumnType.Show, "VIPAddr", true, false);

            // These are the target field names that ProcessImportData matches in its switch.
            ImportFieldList = new string[] { "VIPNo", "VIPName", "VIPDiscount", "VIPPoints", "VIPCash", "VIPPhone", "VIPAddr" };
            this.SetToolItemState("ItemImport", true);
            this.SetToolItemState("ItemExport", true);
            this.SetToolItemState("ItemPrint", false);
            this.SetToolItemState("ItemLine1", true);
            this.SetToolItemState("ItemTAG1", true);
            this.SetToolItemState("ItemTAG2", true);
            this.SetToolItemState("ItemTAG3", true);
            this.SetToolItemState("ItemTAG4", true);
            this.SetToolItemState("ItemTAG6", true);
            this.SetToolItemState("ItemTAG7", true);

            base.InitForm();

            // The first load uses the default list query, since search starts false.
            ExecItemRefresh();
        }

        public frmSPVIP()
        {
            InitializeComponent();
        }

        protected override void ExecItemAdd()
        {
            base.ExecItemAdd();

            // An empty third argument opens the dialog for a new record; ExecItemEdit passes the
            // current VIPNo instead.
            frmSPVIPAdd frmSPVIPAdd = new frmSPVIPAdd(this.Text, CurrentTool, "");
            if (frmSPVIPAdd.ShowDialog() == DialogResult.OK)
            {
                ExecItemRefresh();
                // After each successful save the add dialog opens again through a recursive call,
                // so records can be entered one after another until the user cancels; every OK
                // adds a stack frame.
                ExecItemAdd();
            }
        }

        protected override void ExecItemTAG3()
        {
            base.ExecItemTAG3();
            frmSPVIPSearch frmSPVIPSearch = new frmSPVIPSearch(this.Text, CurrentTool, "");
            if (frmSPVIPSearch.ShowDialog() == DialogResult.OK)
            {
                search = true;
                // The search dialog leaves its SQL text in Tag; setting search first stops
                // ExecItemRefresh from replacing it with the default query.
                this.QuerySQL = frmSPVIPSearch.Tag.ToString();
                ExecItemRefresh();
            }
        }

        /// <summary>
        /// Loads PROGVIPC.TXT from a chosen folder into the database through ReadfromUSB, passing a
        /// decimal length read from DI_MacParam, then reloads the grid.
        /// </summary>
        protected override void ExecItemTAG4() //从USB读
        {
            string formName = "SPVIP";
            string file = "";
            string sql = "SELECT ParamCode FROM DI_MacParam where ParamID = 24";

            // Stays 2 if the parameter query throws; the error is shown, but the action still goes
            // on.
            int decLen = 2;
            try
            {
                decLen = Convert.ToInt32(SystemInfo.db.ExecSQL_GetValue(sql));
            }
            catch(Exception err)
            {
                Pub.ShowErrorMsg(err, sql);
            }

            FolderBrowserDialog fbd = new FolderBrowserDialog();
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                file = Path.Combine(fbd.SelectedPath, "PROGVIPC.TXT");
                // A missing file only shows a message and returns before the database is touched.
                if (!File.Exists(file))
                {
                    Pub.MessageBoxShow(Pub.GetResText(formName, "MsgNoUsbFile"), MessageBoxIcon.Information);
                    return;
                }
                ReadfromUSB(formName, file, decLen, 1); //从USB读取数据到数据库
                ExecItemRefresh();
            }
        }

        /// <summary>
        /// Copies the grid rows into a DataTable, writes it with Write2USB to a local USB subfolder
        /// of the current directory, then copies that file to the chosen folder.
        /// </summary>
        protected override void ExecItemTAG6() //写到USB
        {
            string formName = "SPVIP";
            string file = "";

            string sql = "SELECT ParamCode FROM DI_MacParam where ParamID = 24";

            int decLen = 2;
            try
            {
                decLen = Convert.ToInt32(SystemInfo.db.ExecSQL_GetValue(sql));
            }
            catch (Exception err)
            {
                Pub.ShowErrorMsg(err, sql);
            }

            string newfile = Path.Combine(Environment.CurrentDirectory, @"USB\PROGVIPC.TXT"); //本机文件
            // Clears any local copy left from an earlier export so Write2USB starts from nothing;
            // File.Delete is silent when the file is absent.
            File.Delete(newfile); 

            FolderBrowserDialog fbd = new FolderBrowserDialog();
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                file = Path.Combine(fbd.SelectedPath, "PROGVIPC.TXT");
                bool Exec = false;
                // An existing target file is replaced only after the user confirms, and Cancel is
                // the default button; cancelling leaves Exec false, so nothing is written.
                if (File.Exists(file))
                {
                    if (MessageBox.Show(Pub.GetResText(formName, "MsgOverwriteUsbFile"), "", MessageBoxButtons.OKCancel
                        , MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                    {
                        File.Delete(file);  //删USB文件
                        Exec = true;
                    }
                    else
                        Exec = false;
                }
                else 
                    Exec = true;

                if (Exec == true)
                {
                    DataGridView data = dataGrid;
                    DataTable dtUpLoad = new DataTable();
                    // DataTable columns are named after the grid header texts, not the field
                    // names, and every grid column is copied, including the selection column.
                    for (int i = 0; i < data.Columns.Count; i++)                    
                        dtUpLoad.Columns.Add(data.Columns[i].HeaderText);                    
                    for (int i = 0; i < data.Rows.Count; i++)
                    {                            
                        DataRow row=dtUpLoad.NewRow();   
                        for(int j=0;j < data.Columns.Count; j++)                                
                            row[j]=data.Rows[i].Cells[j].Value;
                            dtUpLoad.Rows.Add(row);
                    }                    
                    Write2USB(formName, dtUpLoad, newfile, decLen);                    
                    // Overwrite is allowed, though a target that existed was already deleted
                    // above.
                    File.Copy(newfile, file, true);
                    Pub.MessageBoxShow(Pub.GetResText(formName, "MsgSaveSucceed"), MessageBoxIcon.Information);
                }
            }
        }

        protected override void ExecItemEdit()
        {
            base.ExecItemEdit();

            // Edits the current row's record and refreshes only on OK; unlike add, the dialog does
            // not reopen.
            frmSPVIPAdd frmSPVIPAdd = new frmSPVIPAdd(this.Text, CurrentTool, GetVIPID());
            if (frmSPVIPAdd.ShowDialog() == DialogResult.OK)
            {
                ExecItemRefresh();
            }
        }

        protected override void ExecItemRefresh()
        {
            // Uses the default query from code "0" unless a search has just set QuerySQL; the flag
            // is cleared, so any later refresh returns to the full list.
            if (search != true)
            {                                               
                this.QuerySQL = Pub.GetSQL(DBCode.CodeSPVIP, "0");
            }
            else
            {
                search = false;
            }            
            base.ExecItemRefresh();
        }

        protected override void GetDelSql(int rowIndex, ref List<string> sql)
        {
            // Deletes by the VIPNo value in grid column 1, using SQL code "1".
            sql.Add(Pub.GetSQL(DBCode.CodeSPVIP, "1", dataGrid[1, rowIndex].Value.ToString()));
        }

        protected override string GetDelMsg(int rowIndex)
        {
            // Builds text such as "No=1001,Name=ABC" from the headers and values of columns 1 and
            // 2.
            return dataGrid.Columns[1].HeaderText + "=" + dataGrid[1, rowIndex].Value.ToString() + ','
                + dataGrid.Columns[2].HeaderText + "=" + dataGrid[2, rowIndex].Value.ToString();
        }

        private string GetVIPID()
        {
            // Reads VIPNo from the binding source's current row; with no current row, the access
            // to Row throws.
            return ((DataRowView)this.bindingSource.Current).Row["VIPNo"].ToString();
        }

        public override bool ProcessImportData(DataRow row, List<string> sys, List<string> src, ref string ErrorMsg)
        {
            // The base result is returned at the end, but only if this method's own checks and
            // database write succeed.
            bool bResult = base.ProcessImportData(row, sys, src, ref ErrorMsg);

            string fVIPNo = "", fVIPName = "", fVIPDiscount = "", fVIPPoints = "", fVIPCash = ""
                , fVIPPhone = "", fVIPAddr = "", fVIPAttr = "";
            double pd;
            // sys and src are parallel lists: sys[i] names the target field and src[i] the source
            // column in row; unknown names are ignored, and unmapped fields stay "".
            for (int i = 0; i < sys.Count; i++)
            {
                switch (sys[i])
                {
                    case "VIPNo":
                        fVIPNo = row[src[i]].ToString();
                        break;
                    case "VIPName":
                        // Only the name is trimmed and passed through ToSBC; the other fields keep
                        // their raw text.
                        fVIPName = ToSBC(row[src[i]].ToString().Trim());
                        break;
                    case "VIPDiscount":
                        fVIPDiscount = row[src[i]].ToString();
                        break;
                    case "VIPPoints":
                        fVIPPoints = row[src[i]].ToString();
                        break;                   
                    case "VIPCash":
                        fVIPCash = row[src[i]].ToString();
                        break;
                    case "VIPPhone":
                        fVIPPhone = row[src[i]].ToString();
                        break;
                    case "VIPAddr":
                        fVIPAddr= row[src[i]].ToString();
                        break;
                    case "VIPAttr":
                        fVIPAttr = row[src[i]].ToString();
                        break;
                }
            }

            // VIPNo must parse as a nonzero number, so "0" or "abc" fail and "1001" passes.
            // Discount must be a non-negative number, and cash any number, negatives included.
            // Points, phone and address are not checked, and a failure returns before the database
            // is used.
            if (fVIPNo == "" || !double.TryParse(fVIPNo, out pd) || pd == 0)
            {
                ErrorMsg = GetEnterCorrect("VIPNo", fVIPNo);
                return false;
            }
            if (fVIPDiscount == "" || !double.TryParse(fVIPDiscount, out pd) || pd < 0)
            {
                ErrorMsg = GetEnterCorrect("VIPDiscount", fVIPDiscount);
                return false;
            }
            if (fVIPCash == "" || !double.TryParse(fVIPCash, out pd))
            {
                ErrorMsg = GetEnterCorrect("VIPCash", fVIPCash);
                return false;
            }  
           
            IDataReader dr = null;
            bool bExec = true;
            string sql = "";
            try
            {
                if (!SystemInfo.db.IsOpen)
                {
                    SystemInfo.db.Open(SystemInfo.ConnStr);
                }

                // Query "3" looks up the VIP number; a found row leads to update "5", with VIPNo
                // passed last as the key and VIPAttr not passed.
                dr = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.CodeSPVIP, "3", fVIPNo));
                if (dr.Read())
                {
                    sql = Pub.GetSQL(DBCode.CodeSPVIP, "5", fVIPName, fVIPDiscount, fVIPPoints
                        , fVIPCash, fVIPPhone, fVIPAddr, fVIPNo);
                }
                else
                {
                    int serial = 1;
                    // The lookup reader is closed before the serial query opens another one.
                    dr.Close();
                    dr = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.CodeSPVIP, "7"));
                    
                    // An empty myMax keeps serial at 1; otherwise it is max plus one, so 57 gives
                    // 58, and the value must be boxed as int for the cast.
                    if (dr.Read() && dr["myMax"].ToString() != "")
                    {
                        serial = (int)(dr["myMax"]) + 1;
                    }

                    sql = Pub.GetSQL(DBCode.CodeSPVIP, "4", fVIPNo, fVIPName, fVIPDiscount, fVIPPoints
                        , fVIPCash, serial.ToString(), fVIPPhone, fVIPAddr, fVIPAttr);
                }
                // bExec is always true here; it only turns false in the catch.
                if (bExec)
                {
                    SystemInfo.db.ExecSQL(sql);
                }
            }
            catch (Exception e)
            {
                // Any database error is shown with the SQL that failed, and the row is rejected
                // without setting ErrorMsg.
                bExec = false;
                Pub.ShowErrorMsg(e, sql);
            }
            finally
            {
                // Closes whichever reader is still open, on success or failure.
                if (dr != null)
                    dr.Close();
                dr = null;
            }

            if (!bExec)
            {
                return false;
            }

            // The log records the executed SQL, and only after it ran without error.
            SystemInfo.db.WriteSYLog(this.Text, CurrentTool, sql);

            return bResult;
        }

        #region 代码由Windows 窗体设计器生成
        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSPVIP));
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
            // frmSPVIP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 326);
            this.Name = "frmSPVIP";
            this.Text = "SPVIP";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
