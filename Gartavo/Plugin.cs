// The namespaces that the payroll screens import, each with what they use of it.
namespace Gartavo.Plugin
{
    /// <summary>An ID with its name, as the payroll item dialog (frmGZItemAdd) maps its items.</summary>
    public class TIDAndName
    {
        public string ID;
        public string Name;
    }
}

namespace Gartavo.Plugin.Finance
{
    /// <summary>A part of a payroll formula (frmGZRuleAdd): a number, a payroll item, or a part that is neither.</summary>
    public class FormulaToken
    {
        public enum Kinds { Number, Item, Error }

        public Kinds Kind;
        public string Text;

        public override string ToString()
        {
            return Kind == Kinds.Number ? Text : Kind == Kinds.Item ? "[" + Text + "]" : "?" + Text + "?";
        }
    }
}
