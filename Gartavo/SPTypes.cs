namespace Gartavo
{
    /// <summary>An entry of a drop-down list: the text shown and the value it stands for.</summary>
    public class ComboxItem
    {
        public string Text;
        public string Value;

        public ComboxItem(string text, string value)
        {
            Text = text;
            Value = value;
        }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>The columns of the direct item list (frmSPDirectPLU), in their order.</summary>
    public enum SPDirectPLUCol
    {
        SelectCheck, DPLUID, DPLUName, DPLUCategory, DPLUCategoryName, DPLUPrice, DPLUPurchasePrice, DPLUInventory, DPLUPromptInventory,
    }
}

namespace Gartavo
{
    /// <summary>Form codes that the screens name through a constant.</summary>
    public static class Cons
    {
        public const string spPackagesAdd = "SPPackagesAdd";
    }
}
