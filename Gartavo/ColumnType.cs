// The kind of a grid column (frmBaseMDIChildGrid.AddColumn), under each name that the screens give
// it.
global using FieldTypeCode = Gartavo.ColumnType;
global using GridColType = Gartavo.ColumnType;
global using GridCol = Gartavo.ColumnType;
global using BColumnType = Gartavo.ColumnType;
global using DIColumnType = Gartavo.ColumnType;
global using tdDataGrid = Gartavo.ColumnType;

namespace Gartavo
{
    /// <summary>0: a text column; 1: a check box column.</summary>
    public enum ColumnType
    {
        Show = 0, String = 0, Label = 0, tdTextBox = 0,
        SELState = 1, Boolean = 1, Check = 1, CheckBox = 1, SelectCheck = 1, tdTextBoxCheck = 1,
    }
}
