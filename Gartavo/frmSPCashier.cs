/*
 * Manages the cashier list as a grid child form: InitForm declares the grid columns, toolbar items
 * and importable fields, then loads rows through ExecItemRefresh. Add and edit open
 * frmSPCashierAdd and reload the grid when it returns OK. Delete and import build their statements
 * through Pub.GetSQL, using DBCode.SPCashier and a selector string as the first array element.
 * Imported rows get the same checks as the dialog: the cashier number must be 1 to 50, and an
 * empty password is stored as "0".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Gartavo
{
    /// <summary>
    /// 收银员设置
    /// </summary>
    public class frmSPCashier : frmBaseMDIChildGrid
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 设置标签页的一些参数
        /// 在此方法中初始化列的信息
        /// 假如有其他方法初始化UI，一样写在此方法中
        /// </summary>
        protected override void InitForm()
        {
            formCode = "SPCashier";

            // Column order matters: SelectCheck is column 0, so CashierID is column 1 and
            // CashierName column 2, the indexes GetDelSql and GetDelMsg read from the grid.
            AddColumn((int)ColumnType.SELState, "SelectCheck", false, false, 1, 60);
            AddColumn((int)ColumnType.Show, "CashierID", false, true, 0);
            AddColumn((int)ColumnType.Show, "CashierName", false, false, 0);
            AddColumn((int)ColumnType.Show, "CashierPWD", false, false, 0);

            //设置工具条的项目全状态
            SetToolItemState("ItemImport", true);
            SetToolItemState("ItemExport", true);
            SetToolItemState("ItemPrint", false);
            SetToolItemState("ItemLine1", true);
            SetToolItemState("ItemTAG1", true);
            SetToolItemState("ItemTAG2", true);
            SetToolItemState("ItemTAG7", true);

            // Lists the same three fields that ProcessImportData maps from each imported row.
            ImportFieldList = new string[] { "CashierID", "CashierName", "CashierPWD" };
            base.InitForm();
            ExecItemRefresh();
        }

        public frmSPCashier()
        {
            InitializeComponent();
        }

        /// <summary>
        ///  新增数据
        /// </summary>
        protected override void ExecItemAdd()
        {
            base.ExecItemAdd();
            frmSPCashierAdd oper = new frmSPCashierAdd(this.Text, CurrentTool, "");
            if (oper.ShowDialog() == DialogResult.OK)
            {
                ExecItemRefresh();
                // Calling ExecItemAdd again after a successful save reopens an empty dialog, so
                // several cashiers can be added in a row; the chain stops when the dialog closes
                // without OK.
                ExecItemAdd();
            }
        }

        /// <summary>
        ///  修改数据
        /// </summary>
        protected override void ExecItemEdit()
        {
            base.ExecItemEdit();
            // Passing the selected row's CashierID opens the dialog in edit mode, while
            // ExecItemAdd passes an empty string to open it for a new cashier.
            frmSPCashierAdd oper = new frmSPCashierAdd(this.Text, CurrentTool, GetCashierID());
            if (oper.ShowDialog() == DialogResult.OK)
            {
                ExecItemRefresh();
            }
        }

        /// <summary>
        ///  刷新数据
        /// </summary>
        protected override void ExecItemRefresh()
        {
            // QuerySQL is set to the selector "0" statement before the base refresh, so the base
            // reload runs the cashier query.
            QuerySQL = Pub.GetSQL(DBCode.SPCashier, new string[] { "0" });
            base.ExecItemRefresh();
        }

        /// <summary>
        /// 获取删除数据的SQL
        /// </summary>
        protected override void GetDelSql(int rowIndex, ref List<string> sql)
        {
            // Adds one statement per row, built from selector "1" and the CashierID in grid column
            // 1.
            sql.Add(Pub.GetSQL(DBCode.SPCashier, new string[] { "1", dataGrid[1, rowIndex].Value.ToString() }));
        }

        /// <summary>
        /// 重载导入数据的方法，完成CashierID,CashierName,CashierPWD的导入
        /// </summary>
        public override bool ProcessImportData(DataRow row, List<string> sys, List<string> src, ref string ErrorMsg)
        {
            // The base result is kept and returned only if this cashier row is saved; any check or
            // database failure here returns false instead.
            bool ret = base.ProcessImportData(row, sys, src, ref ErrorMsg);
            string CashierID = "";
            string CashierName = "";
            string CashierPWD = "";
            // sys and src are parallel lists: sys[i] names the cashier field and src[i] the source
            // column it comes from. Unrecognised fields are ignored, and fields not present stay
            // empty.
            for (int i = 0; i < sys.Count; i++)
            {
                switch (sys[i])
                {
                    case "CashierID":
                        CashierID = row[src[i]].ToString().Trim();
                        break;
                    case "CashierName":           //此字段进行半角转全角的转换
                        CashierName = ToSBC(row[src[i]].ToString().Trim());
                        break;
                    case "CashierPWD":
                        CashierPWD = row[src[i]].ToString().Trim();
                        break;
                }
            }

            int cashierNo; 
            // The ID must parse as an integer from 1 to 50, so "0", "51" or "abc" set ErrorMsg and
            // reject the row. The trimmed text, not the parsed number, is what gets saved.
            if (CashierID == "" || !int.TryParse(CashierID, out cashierNo) || cashierNo > 50 || cashierNo <= 0)
            {
                ErrorMsg = GetEnterCorrect("CashierID", CashierID);
                return false;
            }
            if (CashierPWD == "")
            {
                CashierPWD = "0";
            }

            string sql = "";
            DataTableReader reader = null;
            bool isOk = true;
            try
            {
                if (!SystemInfo.db.IsOpen)
                {
                    SystemInfo.db.Open(SystemInfo.ConnStr);
                }

                //执行数据保存之前先看是否存在此记录
                reader = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.SPCashier, new string[] { "2", CashierID }));
                // A row for this ID leads to the "4" statement (name, password, ID); otherwise the
                // "3" statement (ID, name, password) is built. Unlike the add dialog, an existing
                // ID is therefore not rejected as a duplicate.
                if (reader.Read())
                {
                    sql = Pub.GetSQL(DBCode.SPCashier, new string[] { "4", CashierName, CashierPWD, CashierID });
                }
                else
                {
                    sql = Pub.GetSQL(DBCode.SPCashier, new string[] { "3", CashierID, CashierName, CashierPWD });
                }

                if (isOk)
                {
                    SystemInfo.db.ExecSQL(sql);
                }
            }
            catch (Exception ex)
            {
                // The failing statement is shown with the error, and the row counts as not
                // imported.
                isOk = false;
                Pub.ShowErrorMsg(ex, sql);
            }
            finally
            {
                if (reader != null) reader.Close(); reader = null;
            }

            if (!isOk) return false;
            // Only rows whose statement ran without an exception are written to the system log.
            SystemInfo.db.WriteSYLog(this.Text, CurrentTool, sql);
            return ret;
        }

        /// <summary>
        /// 获取删除的信息
        /// </summary>
        protected override string GetDelMsg(int rowIndex)
        {
            // Builds the confirmation text as header=value pairs from grid columns 1 and 2 (ID and
            // name) of the row being deleted.
            return dataGrid.Columns[1].HeaderText + "=" + dataGrid[1, rowIndex].Value.ToString()
                 + "," + dataGrid.Columns[2].HeaderText + "=" + dataGrid[2, rowIndex].Value.ToString();
        }

        private string GetCashierID()
        {
            // Reads the ID from the binding source's current row, so a row must be current when
            // editing starts.
            return ((DataRowView)bindingSource.Current).Row["CashierID"].ToString();
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Text = "SPCashier";
        }

        #endregion
    }
}
