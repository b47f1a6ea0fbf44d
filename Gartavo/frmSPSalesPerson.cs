/*
 * Manages salesperson records in a grid built on frmBaseMDIChildGrid. InitForm defines three
 * columns and enables tool items, refresh loads the rows through query "5" of
 * DBCode.SPSalesPerson, and add or edit open frmSPSalesPersonAdd before reloading. For deletion,
 * the base grid asks GetDelSql for each row's statement and GetDelMsg for its confirmation text.
 * Each imported row goes through ProcessImportData, which checks the ID and then updates or
 * inserts one record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Gartavo
{
    public partial class frmSPSalesPerson : frmBaseMDIChildGrid
    {
        #region 构造
        public frmSPSalesPerson()
        {
            InitializeComponent();
        }
        #endregion
        #region 初始化
        protected override void InitForm()
        {
            formCode = "SPSalesPerson";
            // Column order matters: index 0 is the check box, 1 the ID and 2 the name. GetDelSql
            // and GetDelMsg read cells by these indexes.
            AddColumn(ColumnType.SELState, "SelectCheck", false, false, 1, 60);// 0行类型 1选择框 2:txt 3:cbb
            AddColumn(ColumnType.Show, "SalesPersonID", false, true, 0);
            AddColumn(ColumnType.Show, "SalesPersonName", false, false, 0);
            // Import maps the source columns onto these two field names.
            ImportFieldList = new string[] { "SalesPersonID", "SalesPersonName" };

            SetToolItemState("ItemImport", true);
            SetToolItemState("ItemExport", true);
            SetToolItemState("ItemPrint", false);
            SetToolItemState("ItemLine1", true);
            SetToolItemState("ItemTAG1", true);
            SetToolItemState("ItemTAG2", true);
            SetToolItemState("ItemTAG7", true);
           
            base.InitForm();
            // Loads the grid as soon as the form is set up.
            ExecItemRefresh();
        }
        #endregion
        #region 增加
        protected override void ExecItemAdd()
        {
            base.ExecItemAdd();
            frmSPSalesPersonAdd frm = new frmSPSalesPersonAdd(this.Text, CurrentTool, "");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ExecItemRefresh();
                // Calling itself after a successful save reopens a blank add dialog, so the user
                // can keep adding entries until they cancel.
                ExecItemAdd();
            }
        }
        #endregion
        #region 编辑
        protected override void ExecItemEdit()
        {
            base.ExecItemEdit();
            // Passes the ID of the grid's current row so the dialog edits that record.
            frmSPSalesPersonAdd frm = new frmSPSalesPersonAdd(this.Text, CurrentTool ,GetSalesPersonID());
            if (frm.ShowDialog()== DialogResult.OK)
            {
                ExecItemRefresh();
            }
        }
        #endregion
        #region 刷新
        protected override void ExecItemRefresh()
        {
            this.QuerySQL = Pub.GetSQL(DBCode.SPSalesPerson, "5");
            base.ExecItemRefresh();
        }
        #endregion
        #region base类函数重载
        #region 删除指定记录的Sql
        protected override void GetDelSql(int rowIndex, ref List<string> sql)
        {
            sql.Add(Pub.GetSQL(DBCode.SPSalesPerson, "6", dataGrid[1, rowIndex].Value.ToString()));
        }
        #endregion
        #region 删除指定记录的提示信息
        protected override string GetDelMsg(int rowIndex)
        {
            // For a row with ID 3 and name X, this gives "<ID header>=3,<name header>=X".
            return dataGrid.Columns[1].HeaderText + "=" + dataGrid[1, rowIndex].Value.ToString() + ","
                + dataGrid.Columns[2].HeaderText + "=" + dataGrid[2, rowIndex].Value.ToString();
        }
        #endregion
        #region 得到指定销售员ID
        private string GetSalesPersonID()
        {
            return ((DataRowView)bindingSource.Current).Row["SalesPersonID"].ToString();
        }
        #endregion
        #region 导入行的处理
        /// <summary>
        /// 返回False则终止数据行的导入处理
        /// </summary>
        public override bool ProcessImportData(DataRow row, List<string> sys, List<string> src, ref string ErrorMsg)
        {
            Boolean Valid = base.ProcessImportData(row, sys, src, ref ErrorMsg);
            string SalesPersonID = "";
            string SalesPersonName = "";
            // sys holds the target field names and src the matching source column names at the
            // same index. Any other fields are ignored, and a missing field stays "".
            for (int i = 0; i < sys.Count; i++)
            {
                switch (sys[i])
                {
                    case "SalesPersonID":
                        SalesPersonID = row[src[i]].ToString();
                        break;
                    case "SalesPersonName":
                        // The name is trimmed and passed through ToSBC; the ID is kept exactly as
                        // read.
                        SalesPersonName = ToSBC(row[src[i]].ToString().Trim());
                        break;
                }
            }
            int ispn = 0;//以下判断销售员编号是否合法
            // The ID must parse as an integer from 1 to 100. "100" passes, while "", "0", "101" or
            // "abc" stop the row with an error message.
            if ((SalesPersonID == "") || !(int.TryParse(SalesPersonID, out ispn)) || (ispn > 100) || ispn <= 0)
            {
                ErrorMsg = GetEnterCorrect("SalesPersonID", SalesPersonID);
                return false;
            }
            //保存数据
                DataTableReader dr = null;
                Boolean succeed = true;
                string strSql = "";
                try
                {
                    if (!SystemInfo.db.IsOpen)
                    {
                        SystemInfo.db.Open(SystemInfo.ConnStr);
                    }
                    // Query "7" looks up the ID. If a row is found, the save is update "9" with
                    // the name first and then the ID; otherwise it is insert "8" with the ID first
                    // and then the name. The argument order differs between the two.
                    dr = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.SPSalesPerson, "7", SalesPersonID));
                    if (dr.Read())
                    {
                        #region 修改
                        strSql = Pub.GetSQL(DBCode.SPSalesPerson, "9",
                            SalesPersonName, SalesPersonID);
                        #endregion
                    }
                    else
                    {
                        #region 增加
                        strSql = Pub.GetSQL(DBCode.SPSalesPerson, "8",
                             SalesPersonID, SalesPersonName);
                        #endregion
                    }
                    if (succeed)
                    {
                        SystemInfo.db.ExecSQL(strSql);
                    }
                }
                catch (Exception ex)
                {
                    succeed = false;
                    Pub.ShowErrorMsg(ex, strSql);

                }
                finally
                {
                    if (dr != null)
                    {
                        dr.Close();
                    }
                    dr = null;
                }
                // A failed write has already been reported, so the row stops here without being
                // logged.
                if (!succeed) return false;
                SystemInfo.db.WriteSYLog(this.Text, CurrentTool, strSql);

            // After a successful write, the statement is logged and the base validation result
            // decides whether the import goes on.
            return Valid;
        }
        #endregion
       
        #endregion
    }
}
