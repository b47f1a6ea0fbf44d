/*
 * Lists founding customers in a grid with a selection column, an ID column and a name column, and
 * handles add, edit, delete and import through base-class hooks. Add and edit open
 * frmSPFoundingCustomerAdd, passing an empty key for a new record or the current row's ID for an
 * edit, and refresh the grid when the dialog returns OK. Deletion builds one statement per row
 * from the grid's ID column. Import checks each row, looks its ID up, then runs the statement for
 * an existing or a new ID.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;

namespace Gartavo
{
    public class frmSPFoundingCustomer : frmBaseMDIChildGrid
    {
        private System.ComponentModel.IContainer components = null;

        protected override void InitForm()
        {
            formCode = "SPFoundingCustomer";
            // Column 0 is the selection check, so the ID lands in column 1 and the name in column
            // 2; GetDelSql and GetDelMsg index the grid by these positions.
            AddColumn(ColumnType.SELState, "SelectCheck", false,   false,1,60);
            AddColumn(ColumnType.Show, "FoundingCustomerID", false, false, 0);
            AddColumn(ColumnType.Show, "FoundingCustomerName", false, false, 0);           
            // Imported source columns are mapped onto these two names, and ProcessImportData
            // switches on exactly these strings.
            ImportFieldList = new string[] { "FoundingCustomerID", "FoundingCustomerName" };
 		   	SetToolItemState("ItemImport", true) ;
		   	SetToolItemState("ItemExport", true) ;
			SetToolItemState("ItemPrint", false) ;
			
			SetToolItemState("ItemLine1", true) ;  
			SetToolItemState("ItemTAG1", true) ;  
			SetToolItemState("ItemTAG2", true) ;  
			SetToolItemState("ItemTAG7", true) ;  
            base.InitForm();
            // Loads the grid as soon as the base setup has run.
            ExecItemRefresh();

         }
		
		public frmSPFoundingCustomer()
        {
			InitializeComponent();
		}
		
		protected override void ExecItemAdd()
		{
			base.ExecItemAdd();
			
			frmSPFoundingCustomerAdd frmSPFoundingCustomerAdd = new frmSPFoundingCustomerAdd(this.Text, CurrentTool, "");
			// After a successful save the grid is reloaded and the dialog opens again, so records
			// can be entered one after another until the user leaves the dialog without OK.
			if (frmSPFoundingCustomerAdd.ShowDialog() == DialogResult.OK)
			{
				ExecItemRefresh();
				ExecItemAdd();
			}
		}
		
		protected override void ExecItemEdit()
		{
			base.ExecItemEdit();
			
			// Passing the current row's ID puts the dialog in edit mode, where it loads that
			// record and locks the ID box.
			frmSPFoundingCustomerAdd frmSPFoundingCustomerAdd = new frmSPFoundingCustomerAdd(this.Text, CurrentTool, GetFoundingCustomerID());
			if (frmSPFoundingCustomerAdd.ShowDialog() == DialogResult.OK)
			{
				ExecItemRefresh();
			}
		}

        protected override void ExecItemRefresh()
        {
			// The list query is set before the base refresh, which runs whatever QuerySQL holds.
			QuerySQL = Pub.GetSQL(DBCode.SPFoundingCustomer, "0");
			base.ExecItemRefresh();
        }

		protected override void GetDelSql(int rowIndex, ref List<string> sql)
		{
			// A row whose column 1 shows 12 yields the statement built with "12".
			sql.Add(Pub.GetSQL(DBCode.SPFoundingCustomer, "1", dataGrid[1, rowIndex].Value.ToString()));
		}

        protected override string GetDelMsg(int rowIndex)
        {
            // Produces "header1=value1,header2=value2", for example "ID=12,Name=X" for a row with
            // ID 12 and name X.
            return dataGrid.Columns[1].HeaderText + "=" + dataGrid[1, rowIndex].Value.ToString() + "," + dataGrid.Columns[2].HeaderText + "=" + dataGrid[2, rowIndex].Value.ToString();
        }
		
		private string GetFoundingCustomerID()
		{
			// Reads the binding source's current row, so it follows the row the cursor is on.
			return ((DataRowView)this.bindingSource.Current).Row["FoundingCustomerID"].ToString();
		}

        public override bool ProcessImportData(DataRow row, List<string> sys, List<string> src, ref string ErrorMsg)
        {
            bool result = base.ProcessImportData(row, sys, src, ref ErrorMsg);

            string i_FoundingCustomerID  = "";
            string i_FoundingCustomerName  = "";
            
            // sys and src are parallel lists: sys[i] names the target field and src[i] the column
            // of the imported row that feeds it; names other than the two cases are ignored.
            for (int i = 0; i < sys.Count; i++)
            {
                switch (sys[i])
                {
                    case "FoundingCustomerID":
                        i_FoundingCustomerID  = row[src[i]].ToString();
                        break;

                    case "FoundingCustomerName":
                        // Only the name is trimmed and passed through ToSBC; the ID is taken as it
                        // stands.
                        i_FoundingCustomerName = ToSBC(row[src[i]].ToString().Trim());
                        break;
                }
            }
            
            long FoundingCustomerIDKey;
            // The ID must parse as a long above zero, so "0", "-3" or "abc" set ErrorMsg and
            // reject the row before any database work.
            if ((i_FoundingCustomerID == "") ||
			    !long.TryParse(i_FoundingCustomerID, out FoundingCustomerIDKey) || (FoundingCustomerIDKey <= 0) 
			   )
            {
                ErrorMsg = this.GetEnterCorrect("FoundingCustomerID", i_FoundingCustomerID);
                return false;
            }

            DataTableReader tbl = null;
            bool success = true;
            string sql = "";
            try
            {
                if (!SystemInfo.db.IsOpen)
                {
                    SystemInfo.db.Open(SystemInfo.ConnStr);
                }

                tbl = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.SPFoundingCustomer, "2", i_FoundingCustomerID));

                // If the lookup returns a row, the ID exists and the name-then-ID statement is
                // used; otherwise the ID-then-name statement is.
                if (tbl.Read())
                {
                    sql = Pub.GetSQL(DBCode.SPFoundingCustomer, "4", i_FoundingCustomerName, i_FoundingCustomerID);
                }
                else
                {
                    sql = Pub.GetSQL(DBCode.SPFoundingCustomer, "3", i_FoundingCustomerID,i_FoundingCustomerName);
                }

                if (success) SystemInfo.db.ExecSQL(sql);
            }
            catch (Exception e)
            {
                // The error is shown with the SQL that failed and the row is rejected; the finally
                // block still closes the reader.
                success = false;
                Pub.ShowErrorMsg(e, sql);
            }
            finally
            {
                if (tbl != null) tbl.Close();
                tbl = null;
            }
            if (!success)
            {
                return false;
            }

            // Logging happens only after the statement succeeded, and the base result decides the
            // return value.
            SystemInfo.db.WriteSYLog(this.Text, CurrentTool, sql);
            return result;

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
            this.SuspendLayout();
            // 
            // frmSPFoundingCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Name = "SPFoundingCustomer";
            this.ResumeLayout(false);
        }
    }
}
