using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using USBFile;

namespace Gartavo
{
    /// <summary>
    /// The base of the list screens: the rows of QuerySQL in dataGrid through bindingSource, the
    /// columns that AddColumn sets up, delete, Excel import and export, and the register buttons.
    /// The check box column SelectCheck marks the rows a command acts on.
    /// </summary>
    public class frmBaseMDIChildGrid : frmBaseMDIChild
    {
        protected const string SelectColumn = "SelectCheck";
        protected DataGridView dataGrid = new DataGridView
        {
            Name = "dataGrid", Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false,
            AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
            RowHeadersVisible = false,
        };
        protected BindingSource bindingSource = new BindingSource();
        protected string QuerySQL = "";
        protected string[] ImportFieldList;

        /// <summary>The files that hold a screen's list in USBFile records, on a USB stick or in a register.</summary>
        public static readonly Dictionary<string, string> UsbFiles = new Dictionary<string, string>
        {
            ["SPDEPT"] = "PROGDEPT.TXT", ["SPPLU"] = "PROGSPLU.TXT", ["SPVIP"] = "PROGVIPC.TXT",
        };

        /// <summary>The screens keep their copy of a USB file in the folder USB of the working folder.</summary>
        static frmBaseMDIChildGrid()
        {
            Directory.CreateDirectory(Path.Combine(Environment.CurrentDirectory, "USB"));
        }

        public frmBaseMDIChildGrid()
        {
            dataGrid.CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && tsTool.Items["ItemEdit"].Available)
                {
                    tsTool.Items["ItemEdit"].PerformClick();
                }
            };
            Controls.Add(dataGrid);
            dataGrid.BringToFront();
        }

        protected void AddColumn(int kind, string field, bool hidden, bool numeric)
        {
            AddColumn((ColumnType)kind, field, hidden, numeric, DataGridViewContentAlignment.NotSet, 0);
        }

        protected void AddColumn(int kind, string field, bool hidden, int width)
        {
            AddColumn((ColumnType)kind, field, hidden, false, DataGridViewContentAlignment.NotSet, width);
        }

        protected void AddColumn(int kind, string field, bool hidden, bool numeric, int width)
        {
            AddColumn((ColumnType)kind, field, hidden, numeric, DataGridViewContentAlignment.NotSet, width);
        }

        /// <summary>align 1 centres the cells.</summary>
        protected void AddColumn(int kind, string field, bool hidden, bool numeric, byte align, int width)
        {
            AddColumn((ColumnType)kind, field, hidden, numeric, align == 1 ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.NotSet, width);
        }

        protected void AddColumn(ColumnType kind, string field, bool hidden, bool numeric)
        {
            AddColumn((int)kind, field, hidden, numeric);
        }

        /// <summary>width is a byte here so that a kind written as (byte)0 picks the int overload.</summary>
        protected void AddColumn(ColumnType kind, string field, bool hidden, bool numeric, byte width)
        {
            AddColumn((int)kind, field, hidden, numeric, width);
        }

        protected void AddColumn(ColumnType kind, string field, bool hidden, bool numeric, byte align, int width)
        {
            AddColumn((int)kind, field, hidden, numeric, align, width);
        }

        /// <summary>
        /// One column bound to field, headed by its text in the form's section: kind 1 a check
        /// box, else text; numbers align right; width 0 leaves the default. Only SelectCheck is
        /// edited in the grid.
        /// </summary>
        protected void AddColumn(ColumnType kind, string field, bool hidden, bool numeric, DataGridViewContentAlignment align, int width)
        {
            DataGridViewColumn column = kind == ColumnType.SELState ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
            column.Name = field;
            column.DataPropertyName = field;
            column.HeaderText = Pub.GetResText(formCode, field);
            column.Visible = !hidden;
            column.ReadOnly = field != SelectColumn;
            column.DefaultCellStyle.Alignment = align != DataGridViewContentAlignment.NotSet ? align
                : (numeric ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft);
            if (width > 0) column.Width = width;
            dataGrid.Columns.Add(column);
        }

        protected override void ExecItemRefresh()
        {
            if (QuerySQL == "")
            {
                return;
            }
            try
            {
                DataTable dt = SystemInfo.db.GetDataTable(QuerySQL);
                if (dt.Columns.Contains(SelectColumn) && dt.Columns[SelectColumn].DataType != typeof(bool))
                {
                    DataColumn check = dt.Columns[SelectColumn];
                    DataColumn flag = dt.Columns.Add(SelectColumn + "_", typeof(bool));
                    foreach (DataRow row in dt.Rows) row[flag] = Pub.ValueToBool(row[check]);
                    flag.SetOrdinal(check.Ordinal);
                    dt.Columns.Remove(check);
                    flag.ColumnName = SelectColumn;
                    dt.AcceptChanges();
                }
                bindingSource.DataSource = dt;
                dataGrid.DataSource = null;
                dataGrid.DataSource = bindingSource;
            }
            catch (Exception ex)
            {
                Pub.ShowErrorMsg(ex, QuerySQL);
            }
        }

        /// <summary>The run is over (true) or going (false); the rows stay as the run left them.</summary>
        public override void RefreshForm(bool state)
        {
            tsTool.Enabled = state;
            dataGrid.Enabled = state;
            if (state) dataGrid.Refresh();
        }

        /// <summary>The first value of the current row, or "" when no row is current.</summary>
        protected string CurrentRowKey()
        {
            return dataGrid.CurrentRow == null ? "" : Convert.ToString(dataGrid.CurrentRow.Cells[0].Value);
        }

        /// <summary>The checked rows, else the current one.</summary>
        protected List<int> GetSelectedRows()
        {
            List<int> rows = new List<int>();
            if (dataGrid.Columns.Contains(SelectColumn))
            {
                dataGrid.EndEdit();
                rows.AddRange(dataGrid.Rows.Cast<DataGridViewRow>().Where(r => Pub.ValueToBool(r.Cells[SelectColumn].Value)).Select(r => r.Index));
            }
            if (rows.Count == 0 && dataGrid.CurrentRow != null)
            {
                rows.Add(dataGrid.CurrentRow.Index);
            }
            return rows;
        }

        protected override void ExecItemDelete()
        {
            List<int> rows = GetSelectedRows();
            if (rows.Count == 0 || !rows.All(CheckDelete)
                || !Pub.MessageBoxShowQuestion(Pub.GetResText("", "MsgDeleteConfirm") + "\n" + string.Join("\n", rows.Select(GetDelMsg))))
            {
                return;
            }
            List<string> sql = new List<string>();
            foreach (int row in rows)
            {
                GetDelSql(row, ref sql);
            }
            try
            {
                SystemInfo.db.ExecSQL(sql);
            }
            catch (Exception ex)
            {
                Pub.ShowErrorMsg(ex, sql);
                return;
            }
            SystemInfo.db.WriteSYLog(Text, CurrentTool, sql);
            ExecItemRefresh();
        }

        protected virtual bool CheckDelete(int rowIndex)
        {
            return true;
        }

        protected virtual void GetDelSql(int rowIndex, ref List<string> sql)
        {
        }

        protected virtual string GetDelMsg(int rowIndex)
        {
            return "";
        }

        /// <summary>Checks every row, or clears them all when all are checked.</summary>
        protected override void ExecItemTAG7()
        {
            dataGrid.EndEdit();
            bool state = dataGrid.Rows.Cast<DataGridViewRow>().Any(r => !Pub.ValueToBool(r.Cells[SelectColumn].Value));
            foreach (DataGridViewRow row in dataGrid.Rows)
            {
                row.Cells[SelectColumn].Value = state;
            }
        }

        protected override void ExecItemImport()
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "Excel (*.xls)|*.xls" })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                ExcelIO excel = new ExcelIO(Pub);
                string[] sheets;
                try
                {
                    sheets = excel.getsheetName(dlg.FileName);
                }
                catch (Exception ex)
                {
                    Pub.ShowErrorMsg(ex);
                    return;
                }
                string sheet = sheets.Length == 1 ? sheets[0] : frmSelectItem.Select(Pub.GetResText("", "MsgSelectSheet"), sheets);
                if (sheet != null)
                {
                    ImportFile(dlg.FileName, sheet);
                }
            }
        }

        /// <summary>
        /// Each column of the sheet whose name is a field of ImportFieldList, or that field's
        /// header, feeds that field; ProcessImportData takes each row, and the rows it refuses are
        /// shown with their reason.
        /// </summary>
        internal void ImportFile(string fileName, string sheet)
        {
            ExcelIO excel = new ExcelIO(Pub);
            DataTable dt = excel.Import(fileName, sheet);
            if (dt == null)
            {
                Pub.MessageBoxShow(excel.ReturnMessage);
                return;
            }
            ImportTable(dt);
        }

        private void ImportTable(DataTable dt)
        {
            List<string> sys = new List<string>();
            List<string> src = new List<string>();
            foreach (string field in ImportFieldList ?? new string[0])
            {
                DataColumn column = dt.Columns.Cast<DataColumn>().FirstOrDefault(c =>
                    string.Equals(c.ColumnName.Trim(), field, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(c.ColumnName.Trim(), Pub.GetResText(formCode, field), StringComparison.OrdinalIgnoreCase));
                if (column != null)
                {
                    sys.Add(field);
                    src.Add(column.ColumnName);
                }
            }
            List<string> refused = new List<string>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string errorMsg = "";
                if (!ProcessImportData(dt.Rows[i], sys, src, ref errorMsg))
                {
                    refused.Add(string.Format(Pub.GetResText("", "MsgImportRow"), i + 3, errorMsg));
                }
            }
            ExecItemRefresh();
            string done = string.Format(Pub.GetResText("", "MsgImportDone"), dt.Rows.Count - refused.Count, refused.Count);
            Pub.MessageBoxShow(done + (refused.Count > 0 ? "\n" + string.Join("\n", refused) : ""),
                refused.Count > 0 ? MessageBoxIcon.Exclamation : MessageBoxIcon.Information);
        }

        /// <summary>Sends the list to the registers that the user checks.</summary>
        protected override void ExecItemTAG1()
        {
            new frmPubDownloadAll(Text, CurrentTool, GridTable(), formCode, 0).ShowDialog();
        }

        /// <summary>Fetches the list from the registers that the user checks and takes it in as an import.</summary>
        protected override void ExecItemTAG2()
        {
            frmPubDownloadAll frm = new frmPubDownloadAll(Text, CurrentTool, formCode, 1);
            if (frm.ShowDialog() != DialogResult.OK) return;
            foreach (byte[] data in frm.Fetched)
            {
                if (UsbFiles.ContainsKey(formCode))
                {
                    string file = Path.GetTempFileName();
                    File.WriteAllBytes(file, data);
                    ReadfromUSB(formCode, file, UsbDecimals(), 1);
                    continue;
                }
                foreach (DataTable dt in RegisterFile.Read(data).Values)
                {
                    ImportTable(dt);
                }
            }
        }

        /// <summary>The decimal places of the amounts in USB records (register parameter 24).</summary>
        protected static int UsbDecimals()
        {
            return Convert.ToInt32(SystemInfo.db.ExecSQL_GetValue("SELECT ParamCode FROM DI_MacParam where ParamID = 24"));
        }

        private static string CellText(object value, string empty)
        {
            string text = Convert.ToString(value);
            return text == "" ? empty : text;
        }

        /// <summary>
        /// Appends the rows of a list (its grid's columns in order, as the screens build it) to
        /// path as the USBFile records of formCode, amounts with mode decimal places.
        /// </summary>
        protected void Write2USB(string formCode, DataTable dt, string path, int mode)
        {
            USBFileClass usb = new USBFileClass();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                object[] r = dt.Rows[i].ItemArray;
                switch (formCode)
                {
                    case "SPDEPT":
                        usb.WriteDEPT(i, new dbDEPT { code = CellText(r[1], "0"), name = CellText(r[2], ""), pric = CellText(r[8], "0"),
                            attr = USBFileClass.bool2String(CellText(r[3], "")) + USBFileClass.bool2String(CellText(r[4], "")) + USBFileClass.bool2String(CellText(r[5], "")) + USBFileClass.bool2String(CellText(r[6], "")) }, path, mode);
                        break;
                    case "SPPLU":
                        usb.WriteSPLU(i, new dbSPLU { code = CellText(r[1], "0"), name = CellText(r[2], ""), attr = CellText(r[3], "0"), pric = CellText(r[5], "0"),
                            vpri = CellText(r[6], "0"), inco = CellText(r[7], "0"), stor = CellText(r[8], "0"), warr = CellText(r[9], "0") }, path, mode);
                        break;
                    case "SPVIP":
                        usb.WriteVIP(i, new dbVIP { code = CellText(r[1], "0"), name = CellText(r[2], ""), fave = CellText(r[3], "0"), recd = CellText(r[4], "0"),
                            cash = CellText(r[5], "0"), tele = CellText(r[6], "") }, path, mode);
                        break;
                }
            }
        }

        /// <summary>
        /// Reads the USBFile records of formCode from path (amounts with mode decimal places) and
        /// takes each in as a row of an import, in the order of ImportFieldList. The screens pass
        /// flag 1.
        /// </summary>
        protected void ReadfromUSB(string formCode, string path, int mode, int flag)
        {
            USBFileClass usb = new USBFileClass();
            char state = 'A';
            int count = usb.CalculateRecordCount(formCode, path, ref state);
            DataTable dt = new DataTable();
            foreach (string field in ImportFieldList)
            {
                dt.Columns.Add(field);
            }
            for (int i = 0; i < count; i++)
            {
                switch (formCode)
                {
                    case "SPDEPT":
                        uDEPT dept = new uDEPT();
                        dbDEPT ddept = new dbDEPT();
                        usb.ReadDEPT(i, ref dept, path);
                        usb.Usb2Db_DEPT(dept, ref ddept, mode);
                        dt.Rows.Add(ddept.code, ddept.name, ddept.attr[0] == '1', ddept.attr[1] == '1', ddept.attr[2] == '1', ddept.attr[3] == '1', "", ddept.pric);
                        break;
                    case "SPPLU":
                        uSPLU plu = new uSPLU();
                        dbSPLU dplu = new dbSPLU();
                        usb.ReadSPLU(i, ref plu, path);
                        usb.Usb2Db_SPLU(plu, ref dplu, mode);
                        dt.Rows.Add(dplu.code, dplu.name, dplu.attr, dplu.pric, dplu.vpri, dplu.inco, dplu.stor, dplu.warr);
                        break;
                    case "SPVIP":
                        uVIP vip = new uVIP();
                        dbVIP dvip = new dbVIP();
                        usb.ReadVIP(i, ref vip, path);
                        usb.Usb2Db_VIP(vip, ref dvip, mode);
                        dt.Rows.Add(dvip.code, dvip.name, dvip.fave, dvip.recd, dvip.cash, dvip.tele, "");
                        break;
                }
            }
            ImportTable(dt);
        }

        /// <summary>Every column of the grid, headed by its text, with the values it shows.</summary>
        protected DataTable GridTable()
        {
            DataTable dt = new DataTable();
            foreach (DataGridViewColumn column in dataGrid.Columns)
            {
                dt.Columns.Add(column.HeaderText);
            }
            foreach (DataGridViewRow row in dataGrid.Rows)
            {
                dt.Rows.Add(row.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray());
            }
            return dt;
        }

        /// <summary>One row of an import: false refuses it, with ErrorMsg saying why.</summary>
        public virtual bool ProcessImportData(DataRow row, List<string> sys, List<string> src, ref string ErrorMsg)
        {
            return true;
        }

        /// <summary>"The value of this field is not correct", for a refused import row.</summary>
        protected string GetEnterCorrect(string field, string value)
        {
            return string.Format(Pub.GetResText("", "MsgEnterCorrectValue"), Pub.GetResText(formCode, field), value);
        }

        protected override void ExecItemExport()
        {
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = "Excel (*.xls)|*.xls", FileName = Text + ".xls" })
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    ExportFile(dlg.FileName);
                }
            }
        }

        /// <summary>The grid whose rows an export writes.</summary>
        protected virtual DataGridView ExportGrid
        {
            get { return dataGrid; }
        }

        /// <summary>The shown columns and those that the import reads, but the check box, headed by their texts, as the grid shows them.</summary>
        internal void ExportFile(string fileName)
        {
            List<DataGridViewColumn> columns = ExportGrid.Columns.Cast<DataGridViewColumn>()
                .Where(c => (c.Visible || (ImportFieldList ?? new string[0]).Contains(c.Name)) && c.Name != SelectColumn).ToList();
            DataTable dt = new DataTable();
            foreach (DataGridViewColumn column in columns)
            {
                dt.Columns.Add(column.HeaderText);
            }
            foreach (DataGridViewRow row in ExportGrid.Rows)
            {
                dt.Rows.Add(columns.Select(c => (object)Convert.ToString(row.Cells[c.Index].FormattedValue)).ToArray());
            }
            ExcelIO excel = new ExcelIO(Pub);
            if (excel.Export(Text, dt, fileName))
            {
                Pub.MessageBoxShow(Pub.GetResText("", "MsgExportDone"), MessageBoxIcon.Information);
            }
            else
            {
                Pub.MessageBoxShow(excel.ReturnMessage);
            }
        }
    }
}

namespace Gartavo
{
    /// <summary>BeginInit and EndInit of a BindingSource, as the register screens' designer code calls them.</summary>
    public static class BindingSourceInit
    {
        public static void BeginInit(this BindingSource source) { ((System.ComponentModel.ISupportInitialize)source).BeginInit(); }
        public static void EndInit(this BindingSource source) { ((System.ComponentModel.ISupportInitialize)source).EndInit(); }
    }
}
