namespace Gartavo.Plugin
{
    /// <summary>An ID with its name, as the payroll item dialog (frmGZItemAdd) maps its items.</summary>
    public class TIDAndName
    {
        public string ID;
        public string Name;
    }
}
