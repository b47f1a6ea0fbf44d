// The kind of a grid column (frmBaseMDIChildGrid.AddColumn).
namespace Gartavo
{
    /// <summary>0: a text column; 1: a check box column.</summary>
    public enum ColumnType
    {
        Show = 0,
        SELState = 1,
    }
}
