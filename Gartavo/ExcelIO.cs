/*
 * Reads and writes .xls workbooks through NPOI's HSSF classes, moving data between a DataTable and
 * a sheet laid out as a title row, a header row and data rows. Export builds that layout and
 * passes the workbook to Write2File. Import reads it back, taking column names from row 1 and
 * values from row 2 onward. getsheetName lists the names a caller can pass to Import. Write2File
 * and Import report failure by setting ReturnStatus to -1 and ReturnMessage to a text from Pub
 * plus the exception message, so callers check these after a false or null result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;

namespace Gartavo
{
    public class ExcelIO
    {
        /// <summary>
        /// Holds 0 before any call, 1 after a call that succeeds, and -1 after Write2File or Import
        /// catches an exception.
        /// </summary>
        private int _ReturnStatus;
        /// <summary>
        /// Set only on failure and never cleared, so after a later success it still holds the last
        /// failure text.
        /// </summary>
        private string _ReturnMessage;
        private Base Pub;
        public int ReturnStatus
        {
            get { return _ReturnStatus; }
        }
        public string ReturnMessage
        {
            get { return _ReturnMessage; }
        }
        System.Reflection.Missing oMissing = System.Reflection.Missing.Value;
        public ExcelIO(Base Pub)
        {
            // Pub is used only to fetch the prefix of the failure messages.
            this.Pub = Pub;
        }
        public string[] getsheetName(string fileName)
        {
            _ReturnStatus = 1;
            HSSFWorkbook hssfworkbook;
            // FileShare.ReadWrite lets the file be read while another process has it open for
            // writing. The workbook is built from the stream before the stream closes, and open or
            // read errors are not caught here.
            using (FileStream fs = new FileStream(fileName, System.IO.FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                hssfworkbook = new HSSFWorkbook(fs);
            }
            // Names come back in sheet index order.
            int sheetsnum = hssfworkbook.Workbook.NumSheets;
            List<string> sheetname = new List<string>();
            for (int i = 0; i < sheetsnum; i++)
            {
                sheetname.Add(hssfworkbook.Workbook.GetSheetName(i));
            }
            return sheetname.ToArray();

        }
        /// <summary>
        /// Each call adds a new style and font to the workbook: a 12-point font and a light green
        /// AltBars fill.
        /// </summary>
        private HSSFCellStyle getCellStyle(HSSFWorkbook workbook)
        {
            HSSFCellStyle style = (HSSFCellStyle)workbook.CreateCellStyle();
            IFont font = workbook.CreateFont();
            font.FontHeightInPoints = 12;
            style.SetFont(font);
            style.FillPattern = FillPattern.AltBars;
            style.FillForegroundColor = HSSFColor.LightGreen.Index;
            style.FillBackgroundColor = HSSFColor.LightGreen.Index;
            return style;
        }
        private bool Write2File(HSSFWorkbook workbook, string saveFileName)
        {
            _ReturnStatus = 1;

            FileStream fs = null;
            try
            {
                // FileMode.Create replaces any existing file with that name.
                fs = new FileStream(saveFileName, System.IO.FileMode.Create);
                workbook.Write(fs);
            }
            catch (Exception ex)
            {
                _ReturnStatus = -1;
                _ReturnMessage = Pub.GetResText("", "MsgExcelExportingFail", "") + "\n" + ex.Message;
                return false;
            }
            finally
            {
                // The stream is closed on success and on failure alike; if the constructor threw,
                // fs is still null and nothing is closed.
                if (fs != null)
                {
                    fs.Close();
                }
                fs = null;
            }
            return true;
        }
        public bool Export(string reportName, DataTable dt, string saveFileName)
        {
            // For a table with 3 columns and 2 rows, this puts the title in row 0 merged over
            // columns 0 to 2, the names in row 1 and the data in rows 2 and 3, all on one sheet
            // named Sheet1.
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Sheet1");
            sheet.DefaultColumnWidth = 10;
            //设置标题
            ICell cell = sheet.CreateRow(0).CreateCell(0);
            cell.SetCellValue(reportName);

            //设置标题样式
            ICellStyle titlestyle = workbook.CreateCellStyle();
            titlestyle.Alignment = HorizontalAlignment.Center;
            titlestyle.VerticalAlignment = VerticalAlignment.Center;
            IFont titlefont = workbook.CreateFont();
            // FontHeight is in twentieths of a point, so 16 * 20 = 320 gives a 16-point title.
            titlefont.FontHeight = 16 * 20;
            titlestyle.SetFont(titlefont);
            titlestyle.FillPattern = FillPattern.AltBars;
            titlestyle.FillForegroundColor = HSSFColor.Grey25Percent.Index;
            titlestyle.FillBackgroundColor = HSSFColor.Grey25Percent.Index;

            cell.CellStyle = titlestyle;
            //合并指定单元格为一个单元格  
            //(参数：第1行,第2行,第1列,第2列) 
            sheet.AddMergedRegion(new NPOI.SS.Util.CellRangeAddress(0, 0, 0, dt.Columns.Count - 1));

            /***生成表头*******************************************/
            IRow dataRow;
            HSSFCellStyle style = getCellStyle(workbook);
            // Import reads its column names from this same row.
            dataRow = sheet.CreateRow(1);
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                ICell newCell = dataRow.CreateCell(i);
                newCell.SetCellValue(dt.Columns[i].ColumnName);
                newCell.CellStyle = style;

            }

            // A fresh style is needed because a style object is shared by every cell that uses it,
            // so setting NoFill on the header style would also strip the header fill.
            style = getCellStyle(workbook);
            style.FillPattern = FillPattern.NoFill;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dataRow = sheet.CreateRow(i + 2);
                for (int temColNo = 0; temColNo < dt.Columns.Count; temColNo++)
                {
                    ICell newCell = dataRow.CreateCell(temColNo);
                    // Each value is written as its ToString text, so numbers become text cells and
                    // DBNull becomes an empty string.
                    newCell.SetCellValue(dt.Rows[i][temColNo].ToString());
                    newCell.CellStyle = style;
                }
            }
            // Export returns the result of the file write; building the sheet is not inside a try,
            // so errors there reach the caller.
            return Write2File(workbook, saveFileName);
        }


        public DataTable Import(string fileName, string sheetName)
        {
            _ReturnStatus = 1;
            DataTable dt = new DataTable();

            try
            {
                HSSFWorkbook hssfworkbook;
                using (FileStream fs = new FileStream(fileName, System.IO.FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    hssfworkbook = new HSSFWorkbook(fs);
                }
                // If no sheet has this name, sheet is null and the next lines throw; the catch
                // turns that into a null return with status -1.
                ISheet sheet = hssfworkbook.GetSheet(sheetName);
                ICell cell = null;
                int rows = sheet.PhysicalNumberOfRows;
                // The column count comes from the header row alone, so data cells past it are
                // ignored.
                int colends = sheet.GetRow(1).PhysicalNumberOfCells;
                for (int i = 0; i < colends; i++)
                {
                    // A null cell joined with "" gives "", and the DataTable then gives the column
                    // a default name. Repeated header text throws, and the catch below returns
                    // null.
                    dt.Columns.Add(sheet.GetRow(1).GetCell(i) + "");
                }

                for (int i = 2; i < rows; i++)
                {
                    DataRow dr = dt.NewRow();
                    IRow row = sheet.GetRow(i);
                    // A missing row ends the import, so rows after a gap are not read.
                    if (row == null)
                        break;
                    int blankCells = 0;
                    for (int j = 0; j < colends; j++)
                    {
                        // Only column 0 is tested, so blankCells can reach colends only when there
                        // is a single column. A missing first cell counts as blank.
                        if (j == 0 && (row.GetCell(j) + "").Trim() == "")
                            blankCells++;
                        if (blankCells == colends)
                        {
                            break;
                        }
                        cell = sheet.GetRow(i).GetCell(j);

                        if (cell != null)
                            dr[j] = cell + "";
                        else
                            dr[j] = "";
                    }
                    // This drops the blank row and ends the whole import, not just this row.
                    if (blankCells == colends)
                        break;
                    dt.Rows.Add(dr);
                }
            }
            catch (Exception ex)
            {
                _ReturnStatus = -1;
                _ReturnMessage = Pub.GetResText("", "MsgExcelReadFail", "") + "\n" + ex.Message;
                return null;
            }
            return dt;
        }
    }
}
