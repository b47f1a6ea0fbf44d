namespace Gartavo
{
    /// <summary>The base of the screens that list their rows under a tree (shifts by employee or department).</summary>
    public class frmBaseMDIChildTree : frmBaseMDIChild
    {
    }

    /// <summary>The base of the HR screens that show a report beside their tree.</summary>
    public class frmBaseMDIChildReportTree : frmBaseMDIChildTree
    {
    }
}
