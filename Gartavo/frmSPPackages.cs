/*
 * Shows package records in a grid built on frmBaseMDIChildGrid and lets the user add, edit, delete
 * and import them. InitForm declares the grid columns, the importable fields and the toolbar
 * states, then loads data through ExecItemRefresh, which hands the base class a query from
 * Pub.GetSQL with code "0". Add and edit open frmSPPackagesAdd and reload the grid when it returns
 * OK. Delete supplies one SQL statement and one message per selected row. Import checks each row
 * and writes it through SystemInfo.db, choosing the statement by whether a record with that
 * PackagesID already exists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Gartavo
{
    /// <summary>
    /// Summary description for frmSPPackages.
    /// </summary>
    public partial class frmSPPackages : frmBaseMDIChildGrid
    {
        #region 窗体操作函数
        /// <summary>
        /// Sets up this form's columns, import fields and toolbar, hands them to base.InitForm, and
        /// then fills the grid once.
        /// </summary>
        protected override void InitForm()
        {
            // formCode is set first, together with the columns and tool states below, so all of
            // them are in place before base.InitForm runs.
            formCode = "SPPackages";
            AddColumn(ColumnType.SELState, "SelectCheck", false, false, 1, 60);
            AddColumn(ColumnType.Show, "PackagesID", false, true, 0);
            AddColumn(ColumnType.Show, "PackagesName", false, false, 0);
            AddColumn(ColumnType.SELState, "PackagesAppendPrint", false, false, 1, 60);
            AddColumn(ColumnType.SELState, "PackagesRetail", false, false, 1, 60);
            AddColumn(ColumnType.SELState, "PackagesDiscount", false, false, 1, 60);
            AddColumn(ColumnType.SELState, "PackagesAdditional", false, false, 1, 60);
            AddColumn(ColumnType.Show, "PackagesTaxID", false, false, 0);
            AddColumn(ColumnType.Show, "Packagesprice", false, true, 0);
            AddColumn(ColumnType.Show, "PackagesItem", true, false, 0);
            AddColumn(ColumnType.Show, "PackagesPLUID1", true, false, 0);
            AddColumn(ColumnType.Show, "PackagesPLUID2", true, false, 0);
            AddColumn(ColumnType.Show, "PackagesPLUID3", true, false, 0);
            AddColumn(ColumnType.Show, "PackagesPLUID4", true, false, 0);
            AddColumn(ColumnType.Show, "PackagesPLUID5", true, false, 0);
            AddColumn(ColumnType.Show, "PackagesPLUID6", true, false, 0);
            AddColumn(ColumnType.Show, "PackagesPLUID7", true, false, 0);
            AddColumn(ColumnType.Show, "PackagesPLUID8", true, false, 0);
            AddColumn(ColumnType.Show, "PackagesPLUID9", true, false, 0);
            AddColumn(ColumnType.Show, "PackagesPLUID10", true, false, 0);
            AddColumn(ColumnType.Show, "PackagesPLUNo1", true, false, 0);
            AddColumn(ColumnType.Show, "PackagesPLUNo2", true, false, 0);
            AddColumn(ColumnType.Show, "PackagesPLUNo3", true, false, 0);
            AddColumn(ColumnType.Show, "PackagesPLUNo4", true, false, 0);
            AddColumn(ColumnType.Show, "PackagesPLUNo5", true, false, 0);
            AddColumn(ColumnType.Show, "PackagesPLUNo6", true, false, 0);
            AddColumn(ColumnType.Show, "PackagesPLUNo7", true, false, 0);
            AddColumn(ColumnType.Show, "PackagesPLUNo8", true, false, 0);
            AddColumn(ColumnType.Show, "PackagesPLUNo9", true, false, 0);
            AddColumn(ColumnType.Show, "PackagesPLUNo10", true, false, 0);

            // Holds every grid column except SelectCheck, in the same order, and each name matches
            // a case in ProcessImportData. A field listed here without a matching case would be
            // ignored when imported.
            ImportFieldList = new string[] { "PackagesID", "PackagesName", "PackagesAppendPrint", "PackagesRetail", "PackagesDiscount", "PackagesAdditional", "PackagesTaxID",
                                              "Packagesprice", "PackagesItem", "PackagesPLUID1", "PackagesPLUID2", "PackagesPLUID3", "PackagesPLUID4", "PackagesPLUID5", "PackagesPLUID6",
                                              "PackagesPLUID7", "PackagesPLUID8", "PackagesPLUID9", "PackagesPLUID10", "PackagesPLUNo1", "PackagesPLUNo2", "PackagesPLUNo3", "PackagesPLUNo4",
                                              "PackagesPLUNo5", "PackagesPLUNo6", "PackagesPLUNo7", "PackagesPLUNo8", "PackagesPLUNo9", "PackagesPLUNo10"};

            SetToolItemState("ItemImport", true);
            SetToolItemState("ItemExport", true);
            SetToolItemState("ItemPrint", false);
            SetToolItemState("ItemLine1", true);
            SetToolItemState("ItemTAG1", true);
            SetToolItemState("ItemTAG2", true);
            SetToolItemState("ItemTAG7", true);

            // Called only after all the settings above are made, and before the first refresh.
            base.InitForm();

            // Loads the grid right away, so the form opens with data in it.
            ExecItemRefresh();
        }

        /// <summary>
        /// Builds the designer controls, including the bindingSource that GetPackagesID reads.
        /// </summary>
        public frmSPPackages()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        #endregion

        #region 写按钮事件处理函数
        /// <summary>
        /// Opens the package dialog with an empty ID. Each OK reloads the grid and calls this
        /// method again, so the dialog keeps coming back until the user closes it with anything
        /// other than OK.
        /// </summary>
        protected override void ExecItemAdd()
        {
            // Runs the base add step on every pass, including each new pass started after an OK.
            base.ExecItemAdd();

            frmSPPackagesAdd frm = new frmSPPackagesAdd(Text, CurrentTool, "");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ExecItemRefresh();
                // Calls the override again, not base, which is what reopens the dialog for the
                // next package.
                ExecItemAdd();
            }
        }

        /// <summary>
        /// Opens the same dialog as Add, passing the ID of the current row, and reloads the grid
        /// only on OK.
        /// </summary>
        protected override void ExecItemEdit()
        {
            base.ExecItemEdit();

            // GetPackagesID needs a current row in bindingSource.
            frmSPPackagesAdd frm = new frmSPPackagesAdd(Text, CurrentTool, GetPackagesID());
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ExecItemRefresh();
            }
        }

        /// <summary>
        /// Sets QuerySQL before calling the base refresh, which uses it to load the grid.
        /// </summary>
        protected override void ExecItemRefresh()
        {
            QuerySQL = Pub.GetSQL(DBCode.SP_Packages, "0");
            base.ExecItemRefresh();
        }
        #endregion

        #region 删除操作函数
        /// <summary>
        /// Adds one statement for the given row, built with code "1" and the value in grid column
        /// 1.
        /// </summary>
        protected override void GetDelSql(int rowIndex, ref List<string> sql)
        {
            // Reads the cell by column index, not by name, so this depends on the order of the
            // AddColumn calls in InitForm.
            sql.Add(Pub.GetSQL(DBCode.SP_Packages, "1", dataGrid[1, rowIndex].Value.ToString()));
        }

        /// <summary>
        /// Builds the confirmation text from the headers and values of columns 1 and 2. For a row
        /// with ID 3 named Lunch, it gives "&lt;header 1&gt;=3,&lt;header 2&gt;=Lunch".
        /// </summary>
        protected override string GetDelMsg(int rowIndex)
        {
            return dataGrid.Columns[1].HeaderText + "=" + dataGrid[1, rowIndex].Value.ToString() + "," + dataGrid.Columns[2].HeaderText + "=" +
                       dataGrid[2, rowIndex].Value.ToString();
        }
        #endregion

        #region 本窗体函数
        /// <summary>
        /// Reads PackagesID by name from the DataRow behind the current binding position. This
        /// throws if there is no current row.
        /// </summary>
        private string GetPackagesID()
        {
            return ((DataRowView)bindingSource.Current).Row["PackagesID"].ToString();
        }
        #endregion

        #region 导入操作
        /// <summary>
        /// Imports one row. sys and src are parallel lists: sys[i] names a package field and src[i]
        /// names the column in row that holds its value. Returns false with ErrorMsg set when a
        /// check fails. Returns false without ErrorMsg when the database step throws. Otherwise
        /// returns the base result.
        /// </summary>
        public override bool ProcessImportData(DataRow row, List<string> sys, List<string> src, ref string ErrorMsg)
        {
            // The base result is kept here and returned only at the end, so the database write
            // below still happens when the base call returns false.
            bool bResult = base.ProcessImportData(row, sys, src, ref ErrorMsg);

            // Any field that is not mapped in sys stays an empty string. The checks below then
            // turn a missing ID, item count or price into an error.
            string PackagesID = "", PackagesName = "", PackagesAppendPrint = "", PackagesRetail = "", PackagesDiscount = "", PackagesAdditional = "",
                PackagesTaxID = "", Packagesprice = "", PackagesItem = "", PackagesPLUID1 = "", PackagesPLUID2 = "", PackagesPLUID3 = "", PackagesPLUID4 = "",
                PackagesPLUID5 = "", PackagesPLUID6 = "", PackagesPLUID7 = "", PackagesPLUID8 = "", PackagesPLUID9 = "", PackagesPLUID10 = "", PackagesPLUNo1 = "",
                PackagesPLUNo2 = "", PackagesPLUNo3 = "", PackagesPLUNo4 = "", PackagesPLUNo5 = "", PackagesPLUNo6 = "", PackagesPLUNo7 = "", PackagesPLUNo8 = "",
                PackagesPLUNo9 = "", PackagesPLUNo10 = "";

            // A field name in sys that matches no case is skipped. If a field appears twice, the
            // later mapping wins.
            for (int i = 0; i < sys.Count; i++)
            {
                switch (sys[i])
                {
                    case "PackagesID":
                        PackagesID = row[src[i]].ToString();
                        break;
                    case "PackagesName":
                        // Only the name is trimmed and passed through ToSBC. Every other value is
                        // taken from the row exactly as its ToString returns it.
                        PackagesName = ToSBC(row[src[i]].ToString().Trim());
                        break;
                    case "PackagesAppendPrint":
                        PackagesAppendPrint = row[src[i]].ToString();
                        break;
                    case "PackagesRetail":
                        PackagesRetail = row[src[i]].ToString();
                        break;
                    case "PackagesDiscount":
                        PackagesDiscount = row[src[i]].ToString();
                        break;
                    case "PackagesAdditional":
                        PackagesAdditional = row[src[i]].ToString();
                        break;
                    case "PackagesTaxID":
                        PackagesTaxID = row[src[i]].ToString();
                        break;
                    case "Packagesprice":
                        Packagesprice = row[src[i]].ToString();
                        break;
                    case "PackagesItem":
                        PackagesItem = row[src[i]].ToString();
                        break;
                    case "PackagesPLUID1":
                        PackagesPLUID1 = row[src[i]].ToString();
                        break;
                    case "PackagesPLUID2":
                        PackagesPLUID2 = row[src[i]].ToString();
                        break;
                    case "PackagesPLUID3":
                        PackagesPLUID3 = row[src[i]].ToString();
                        break;
                    case "PackagesPLUID4":
                        PackagesPLUID4 = row[src[i]].ToString();
                        break;
                    case "PackagesPLUID5":
                        PackagesPLUID5 = row[src[i]].ToString();
                        break;
                    case "PackagesPLUID6":
                        PackagesPLUID6 = row[src[i]].ToString();
                        break;
                    case "PackagesPLUID7":
                        PackagesPLUID7 = row[src[i]].ToString();
                        break;
                    case "PackagesPLUID8":
                        PackagesPLUID8 = row[src[i]].ToString();
                        break;
                    case "PackagesPLUID9":
                        PackagesPLUID9 = row[src[i]].ToString();
                        break;
                    case "PackagesPLUID10":
                        PackagesPLUID10 = row[src[i]].ToString();
                        break;
                    case "PackagesPLUNo1":
                        PackagesPLUNo1 = row[src[i]].ToString();
                        break;
                    case "PackagesPLUNo2":
                        PackagesPLUNo2 = row[src[i]].ToString();
                        break;
                    case "PackagesPLUNo3":
                        PackagesPLUNo3 = row[src[i]].ToString();
                        break;
                    case "PackagesPLUNo4":
                        PackagesPLUNo4 = row[src[i]].ToString();
                        break;
                    case "PackagesPLUNo5":
                        PackagesPLUNo5 = row[src[i]].ToString();
                        break;
                    case "PackagesPLUNo6":
                        PackagesPLUNo6 = row[src[i]].ToString();
                        break;
                    case "PackagesPLUNo7":
                        PackagesPLUNo7 = row[src[i]].ToString();
                        break;
                    case "PackagesPLUNo8":
                        PackagesPLUNo8 = row[src[i]].ToString();
                        break;
                    case "PackagesPLUNo9":
                        PackagesPLUNo9 = row[src[i]].ToString();
                        break;
                    case "PackagesPLUNo10":
                        PackagesPLUNo10 = row[src[i]].ToString();
                        break;
                }
            }

            int nResult;
            double fResult;

            //套餐编码必须为大于0小于51间的整数
            if (PackagesID == "" || !int.TryParse(PackagesID, out nResult) || nResult <= 0 || nResult > 50)
            {
                // Example: "0", "51" or "abc" fail this check, while "1" and "50" pass.
                ErrorMsg = GetEnterCorrect("PackagesID", PackagesID);
                return false;
            }

            // PackagesItem must be a whole number from 0 to 10, so "0" passes and "11" fails.
            if (PackagesItem == "" || !int.TryParse(PackagesItem, out nResult) || nResult < 0 || nResult > 10)
            {
                ErrorMsg = GetEnterCorrect("PackagesItem", PackagesItem);
                return false;
            }

            // The price may be any number that is zero or more, and fractions are allowed, so
            // "12.5" passes and "-1" fails.
            if (Packagesprice == "" || !double.TryParse(Packagesprice, out fResult) || fResult < 0)
            {
                ErrorMsg = GetEnterCorrect("Packagesprice", Packagesprice);
                return false;
            }

            //统一默认值0
            if (PackagesTaxID == "")
            {
                // An empty tax ID is stored as "0". The fields that are not checked are passed on
                // as they are, even when empty.
                PackagesTaxID = "0";
            }

            IDataReader reader = null;
            bool bSucceed = true;
            string sql = "";

            try
            {
                // Opens the shared connection only when it is closed, and leaves it open
                // afterwards for later rows.
                if (!SystemInfo.db.IsOpen)
                    SystemInfo.db.Open(SystemInfo.ConnStr);

                // Looks up the ID with code "3". Only whether a first row comes back matters here.
                reader = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.SP_Packages, "3", PackagesID));

                if (reader.Read())
                {
                    // Used when the ID already exists. In this argument list PackagesID comes
                    // after all the PLU fields, just before PackagesTaxID.
                    sql = Pub.GetSQL(DBCode.SP_Packages, "6",
                              PackagesName, PackagesAppendPrint, PackagesRetail, PackagesDiscount, PackagesAdditional,
                              Packagesprice, PackagesItem, PackagesPLUID1, PackagesPLUID2, PackagesPLUID3, PackagesPLUID4, PackagesPLUID5, PackagesPLUID6,
                              PackagesPLUID7, PackagesPLUID8, PackagesPLUID9, PackagesPLUID10, PackagesPLUNo1, PackagesPLUNo2, PackagesPLUNo3, PackagesPLUNo4,
                              PackagesPLUNo5, PackagesPLUNo6, PackagesPLUNo7, PackagesPLUNo8, PackagesPLUNo9, PackagesPLUNo10, PackagesID, PackagesTaxID);
                }
                else
                {
                    // Used when the ID is new. In this argument list PackagesID comes first.
                    sql = Pub.GetSQL(DBCode.SP_Packages, "5", PackagesID, PackagesName, PackagesAppendPrint,
                              PackagesRetail, PackagesDiscount, PackagesAdditional, Packagesprice, PackagesItem, PackagesPLUID1, PackagesPLUID2, PackagesPLUID3,
                              PackagesPLUID4, PackagesPLUID5, PackagesPLUID6, PackagesPLUID7, PackagesPLUID8, PackagesPLUID9, PackagesPLUID10, PackagesPLUNo1,
                              PackagesPLUNo2, PackagesPLUNo3, PackagesPLUNo4, PackagesPLUNo5, PackagesPLUNo6, PackagesPLUNo7, PackagesPLUNo8, PackagesPLUNo9,
                              PackagesPLUNo10, PackagesTaxID);
                }

                if (bSucceed)
                {
                    // Runs while the lookup reader is still open, because the finally block closes
                    // it only after this call.
                    SystemInfo.db.ExecSQL(sql);
                }
            }
            catch (Exception e)
            {
                bSucceed = false;
                // Shows the error with the statement text. That text is still empty if the failure
                // happened before a statement was built.
                Pub.ShowErrorMsg(e, sql);
            }
            finally
            {
                // Closes the reader whether the try block succeeded or failed.
                if (reader != null)
                    reader.Close();

                reader = null;
            }

            if (!bSucceed)
            {
                return false;
            }
            else
            {
                // Writes a system log entry with the executed SQL, and only after a successful
                // write.
                SystemInfo.db.WriteSYLog(Text, CurrentTool, sql);

                return bResult;
            }
        }
        #endregion
    }
}
