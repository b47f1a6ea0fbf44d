/*
 * Lists taste records (TasteID, TasteName) in a grid, opens frmSPTasteAdd to add or edit one,
 * builds delete SQL and a confirmation text per row, and imports rows from outside data. InitForm
 * sets the columns and toolbar before base.InitForm and then loads the grid. ExecItemRefresh sets
 * QuerySQL and then lets the base refresh run it. Import checks that each TasteID is from 1 to 30,
 * then updates the record if that ID exists or inserts it if not, and logs the SQL it ran.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Gartavo
{
    public class frmSPTaste : frmBaseMDIChildGrid
    {
        private System.ComponentModel.IContainer components;

        protected override void InitForm()
        {
            formCode = "SPTaste";
            // The check column comes first, so TasteID is grid column 1 and TasteName column 2.
            // GetDelSql and GetDelMsg read those cells by position, so this order must stay.
            AddColumn(ColumnType.SELState, "SelectCheck", false, false, 1, 60);//選擇
            AddColumn(ColumnType.Show, "TasteID", false, true);//TasteID
            AddColumn(ColumnType.Show, "TasteName", false, false);//TasteName
            // These names are the system field names that ProcessImportData matches against its
            // sys list.
            ImportFieldList = new string[] { "TasteID", "TasteName" };
            SetToolItemState("ItemImport", true);
            SetToolItemState("ItemExport", true);
            SetToolItemState("ItemPrint", false);
            SetToolItemState("ItemLine1", true);
            SetToolItemState("ItemTAG1", true);
            SetToolItemState("ItemTAG2", true);

            base.InitForm();
            ExecItemRefresh();
        }

        public frmSPTaste()
        {
            InitializeComponent();
        }


        //按新建鍵時觸發
        protected override void ExecItemAdd()
        {
            base.ExecItemAdd();
            frmSPTasteAdd f = new frmSPTasteAdd(Text, CurrentTool, "");
            if (f.ShowDialog() == DialogResult.OK)
            {
                this.ExecItemRefresh();
                // After a save the dialog opens again at once, so records can be entered one after
                // another until the dialog is cancelled; each save nests one more call.
                this.ExecItemAdd();
            }
        }

        //按編輯鍵時觸發
        protected override void ExecItemEdit()
        {
            base.ExecItemEdit();
            // Passing a TasteID rather than "" puts the dialog in edit mode, and GetTasteID needs
            // a current row in bindingSource.
            frmSPTasteAdd f = new frmSPTasteAdd(Text, CurrentTool, this.GetTasteID());
            if (f.ShowDialog() == DialogResult.OK)
            {
                this.ExecItemRefresh();
            }
        }

        protected override void ExecItemRefresh()
        {
            // QuerySQL must be set before the base refresh runs.
            QuerySQL = Pub.GetSQL(DBCode.CD603, "5");
            base.ExecItemRefresh();
        }

        protected override void GetDelSql(int rowIndex, ref List<string> sql)
        {
            // Adds one statement for this row, keyed by the TasteID cell in column 1.
            sql.Add(Pub.GetSQL(DBCode.CD603, "6", dataGrid[1, rowIndex].Value.ToString()));
        }

        protected override string GetDelMsg(int rowIndex)
        {
            // Builds "header=value,header=value" from columns 1 and 2, for example
            // "TasteID=5,TasteName=…" if the headers read that way.
            return dataGrid.Columns[1].HeaderText + "=" + dataGrid[1, rowIndex].Value.ToString() + ","
                 + dataGrid.Columns[2].HeaderText + "=" + dataGrid[2, rowIndex].Value.ToString();
        }


        //取系統ID
        private string GetTasteID()
        {
            return ((DataRowView)bindingSource.Current).Row["TasteID"].ToString();
        }



        public override bool ProcessImportData(DataRow row, List<string> sys, List<string> src, ref string ErrorMsg)
        {
            // The base result is kept and returned only when the save below succeeds.
            bool rtn = base.ProcessImportData(row, sys, src, ref ErrorMsg);
            string TasteID = "", TasteName = "";

            // sys and src are parallel lists: sys[j] is a system field name and src[j] is the
            // matching column in row. A field with no mapping stays "".
            for (int j = 0; j < sys.Count; j++)
            {
                if (sys[j] == "TasteID")      TasteID = row[src[j]].ToString();
                else if (sys[j] == "TasteName") TasteName = ToSBC(row[src[j]].ToString().Trim());
            }
            int  parsedValue;
            // Empty, non-numeric, 0 and 31 are all rejected; TasteName is not checked, so an empty
            // name can be imported.
            if (TasteID == "" || !Int32.TryParse(TasteID, out parsedValue) || (parsedValue > 30) || (parsedValue <= 0))
            {
                ErrorMsg = GetEnterCorrect("TasteID", TasteID);
                return false;
            }

            DataTableReader dr = null;
            bool canSave = true;
            string sql = "";
            try
            {
                if (!SystemInfo.db.IsOpen)
                {
                    SystemInfo.db.Open(SystemInfo.ConnStr);
                }
                // The "7" lookup by TasteID picks the statement: a found row gives the "9" update
                // (name first, then ID), no row gives the "8" insert (ID first, then name).
                dr = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.CD603, "7", TasteID));
                if (dr.Read())
                {
                    sql = Pub.GetSQL(DBCode.CD603, "9", TasteName, TasteID);
                }
                else
                {
                    sql = Pub.GetSQL(DBCode.CD603, "8", TasteID, TasteName);
                }

                if (canSave) SystemInfo.db.ExecSQL(sql);
            }
            catch (Exception E)
            {
                // On a failure the error is shown with the SQL, the method returns false, and no
                // log entry is written.
                canSave = false;
                Pub.ShowErrorMsg(E, sql);
            }
            finally
            {
                if (dr != null) dr.Close();
                dr = null;
            }

            if (!canSave) return false;
            // The log is written only after ExecSQL succeeds.
            SystemInfo.db.WriteSYLog(Text, CurrentTool, sql);
            return rtn;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSPTaste));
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
            // frmSPTaste
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 326);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSPTaste";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
