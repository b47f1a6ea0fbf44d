/*
 * Lists direct-sale items in the inherited grid and lets the user add, edit, delete, import and
 * export them. InitForm declares the grid columns and import fields, then loads rows through
 * ExecItemRefresh. ExecItemRefresh sets QuerySQL from code "0" before the base class runs it. Add
 * and edit open frmSPDirectPLUAdd, passing an empty ID for a new item or the current row's DPLUID,
 * and reload the grid only when that dialog returns OK. Deletion and import are hooks the base
 * class calls once per row: GetDelSql and GetDelMsg read DPLUID and DPLUName from grid cells, and
 * ProcessImportData validates one source row and writes it straight to the database.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;

namespace Gartavo
{
    /// <summary>
    /// 直营销售商品管理
    /// </summary>
    public class frmSPDirectPLU : frmBaseMDIChildGrid
    {
        private System.ComponentModel.IContainer components;

        #region 初始化设置
        /// <summary>
        /// GetDelSql and GetDelMsg look cells up by SPDirectPLUCol index, so the order in which
        /// columns are added here has to line up with that enum.
        /// </summary>
        protected override void InitForm()
        {
            formCode = "SPDirectPLU";

            AddColumn((int)ColumnType.SELState, "SelectCheck", false, false, (byte)1, 60);
            AddColumn((int)ColumnType.Show, "DPLUID", false, true);
            AddColumn((int)ColumnType.Show, "DPLUName", false, false);
            AddColumn((int)ColumnType.Show, "DPLUCategory", true, false);
            AddColumn((int)ColumnType.Show, "DPLUCategoryName", false, false);
            AddColumn((int)ColumnType.Show, "DPLUPrice", false, true);
            AddColumn((int)ColumnType.Show, "DPLUPurchasePrice", false, true);
            AddColumn((int)ColumnType.Show, "DPLUInventory", false, true);
            AddColumn((int)ColumnType.Show, "DPLUPromptInventory", false, true);

            //set tool
            SetToolItemState("ItemImport", true);
            SetToolItemState("ItemExport", true);
            SetToolItemState("ItemPrint", false);
            
            SetToolItemState("ItemLine1", true);
            SetToolItemState("ItemTAG1", true);

            // These are the only field names ProcessImportData recognises in its switch; adding a
            // field here without a matching case leaves its value empty.
            ImportFieldList = new string[] { "DPLUID", "DPLUName", "DPLUCategory" 
                , "DPLUPrice","DPLUPurchasePrice","DPLUInventory","DPLUPromptInventory"};

            // The base initialisation runs only after columns, tool states and the import list are
            // set, and the grid is loaded last.
            base.InitForm();
            ExecItemRefresh();
        }

        public frmSPDirectPLU()
        {
            InitializeComponent();
        }
        #endregion

        #region Tool按键事件
        protected override void ExecItemAdd()
        {
            base.ExecItemAdd();

            // An empty ID tells the dialog to create a new item rather than load an existing one.
            frmSPDirectPLUAdd f = new frmSPDirectPLUAdd(Text, CurrentTool, "");
            if (f.ShowDialog() == DialogResult.OK)
            {
                ExecItemRefresh();
            }
        }

        protected override void ExecItemEdit()
        {
            base.ExecItemEdit();

            // The ID comes from the binding source's current row, not from the checkbox column, so
            // the edited item is the one the cursor is on.
            frmSPDirectPLUAdd f = new frmSPDirectPLUAdd(Text, CurrentTool, GetDirectPLUID());
            if (f.ShowDialog() == DialogResult.OK)
            {
                ExecItemRefresh();
            }
        }

        protected override void ExecItemRefresh()
        {
            // The base refresh uses QuerySQL, so it has to be assigned before the base call.
            QuerySQL = Pub.GetSQL(DBCode.SPDirectPLUCode, new string[] { "0" });

            base.ExecItemRefresh();
        }

        #endregion

        #region 删除
        protected override void GetDelSql(int rowIndex, ref List<string> sql)
        {
            // Appends one statement per deleted row, built from code "1" and that row's DPLUID
            // cell, to the caller's list.
            sql.Add(Pub.GetSQL(DBCode.SPDirectPLUCode, new string[] { "1", dataGrid[(int)SPDirectPLUCol.DPLUID, rowIndex].Value.ToString() }));
        }

        protected override string GetDelMsg(int rowIndex)
        {
            // Builds the confirmation text as header=value pairs, e.g. a row with ID 1001 and name
            // Tea gives "ID=1001,Name=Tea" when those are the column headers.
            return dataGrid.Columns[(int)SPDirectPLUCol.DPLUID].HeaderText + "="
                + dataGrid[(int)SPDirectPLUCol.DPLUID, rowIndex].Value.ToString() + ","
                + dataGrid.Columns[(int)SPDirectPLUCol.DPLUName].HeaderText + "="
                + dataGrid[(int)SPDirectPLUCol.DPLUName, rowIndex].Value.ToString();
        }

        /// <summary>
        /// 获取当前商品ID
        /// </summary>
        /// <returns></returns>
        private string GetDirectPLUID()
        {
            return ((DataRowView)bindingSource.Current).Row["DPLUID"].ToString();
        }

        /// <summary>
        /// No row is ever refused for deletion.
        /// </summary>
        protected override bool CheckDelete(int rowIndex)
        {
            return true;
        }
        #endregion

        #region 数据导入
        /// <summary>
        /// sys holds target field names and src the source column names at the same index. The row
        /// is validated, then written at once; the base result is returned only when that write
        /// succeeds, and false rejects the row with ErrorMsg.
        /// </summary>
        public override bool ProcessImportData(DataRow row, List<String> sys, List<String> src, ref String ErrorMsg)
        {
            bool result = base.ProcessImportData(row, sys, src, ref ErrorMsg);

            string _iDPLUID = "";
            string _iDPLUName = "";
            string _iDPLUCategory = "";
            string _iDPLUPrice = "";
            string _iDPLUPurchasePrice = "";
            string _iDPLUInventory = "";
            string _iDPLUPromptInventory = "";

            //根据要导入的字段找到单元格的值
            for (int i = 0; i < sys.Count; i++)
            {
                // Field names outside the seven cases are ignored, and a field that is not mapped
                // keeps the empty string.
                switch (sys[i])
                {
                    case "DPLUID":
                        _iDPLUID = row[src[i]].ToString();
                        break;
                    case "DPLUName":
                        _iDPLUName = row[src[i]].ToString();
                        break;
                    case "DPLUCategory":
                        _iDPLUCategory = row[src[i]].ToString();
                        break;
                    case "DPLUPrice":
                        _iDPLUPrice = row[src[i]].ToString();
                        break;
                    case "DPLUPurchasePrice":
                        _iDPLUPurchasePrice = row[src[i]].ToString();
                        break;
                    case "DPLUInventory":
                        _iDPLUInventory = row[src[i]].ToString();
                        break;
                    case "DPLUPromptInventory":
                        _iDPLUPromptInventory = row[src[i]].ToString();
                        break;
                }
            }

            double d;
            // Both prices must be non-empty, parse as a double and be non-negative: "12.5" passes,
            // while "", "abc" and "-3" stop the import of this row.
            if (_iDPLUPrice == "" || !double.TryParse(_iDPLUPrice, out d) || d < 0)
            {
                ErrorMsg = GetEnterCorrect("DPLUPrice", _iDPLUPrice);
                return false;
            }
            if (_iDPLUPurchasePrice == "" || !double.TryParse(_iDPLUPurchasePrice, out d) || d < 0)
            {
                ErrorMsg = GetEnterCorrect("DPLUPurchasePrice", _iDPLUPurchasePrice);
                return false;
            }

            // The ID is required and limited to 13 characters, the same limit as the ID box in the
            // dialog; only its length is checked here.
            if (_iDPLUID == "" || _iDPLUID.Length > 13)
            {
                ErrorMsg = GetEnterCorrect("DPLUID", _iDPLUID);
                return false;
            }
            // Empty inventory values default to "0"; non-empty ones are passed on without a
            // numeric check.
            if (_iDPLUInventory == "")
                _iDPLUInventory = "0";
            if (_iDPLUPromptInventory == "")
                _iDPLUPromptInventory = "0";

            bool _ext = false;

            //排除ID重复
            DataTableReader _read = null;
            string sql;
            // Stays true unless the catch block clears it, and decides whether the row counts as
            // imported.
            bool _update = true;

            string tmpSql = "";

            try
            {
                if (!SystemInfo.db.IsOpen)
                    SystemInfo.db.Open(SystemInfo.ConnStr);

                // Code "3" looks the ID up; a row found means code "5" is used with the ID last,
                // otherwise code "4" with the ID first, so the argument order differs between the
                // two.
                sql = Pub.GetSQL(DBCode.SPDirectPLUCode, new string[] { "3", _iDPLUID });
                _read = SystemInfo.db.GetDataReader(sql);
                _ext = _read.Read();

                if (_ext)
                {
                    tmpSql = Pub.GetSQL(DBCode.SPDirectPLUCode,
                        new string[] { "5", _iDPLUName, _iDPLUCategory, _iDPLUPrice, _iDPLUPurchasePrice, _iDPLUInventory, _iDPLUPromptInventory, _iDPLUID });
                }
                else
                {
                    tmpSql = Pub.GetSQL(DBCode.SPDirectPLUCode, 
                        new string[] { "4",_iDPLUID, _iDPLUName, _iDPLUCategory, _iDPLUPrice, _iDPLUPurchasePrice, _iDPLUInventory, _iDPLUPromptInventory });
                }
                if (_update)
                    SystemInfo.db.ExecSQL(tmpSql);
            }
            catch (Exception ep)
            {
                _update = false;
                // The failing statement text is shown with the error, and the row is reported as
                // failed below.
                Pub.ShowErrorMsg(ep, tmpSql);
            }
            finally
            {
                // The reader is closed on every path, including after an exception.
                if (_read != null)
                    _read.Close();
                _read = null;
            }

            if (!_update)
                return false;

            // The log entry records the executed statement and is written only after it ran
            // without error.
            SystemInfo.db.WriteSYLog(Text, CurrentTool, tmpSql);

            return result;
        }
        #endregion

        #region Designer generated code

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSPDirectPLU));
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
            // frmSPDirectPLU
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 326);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSPDirectPLU";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
