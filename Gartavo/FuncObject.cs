using System.Collections.Generic;

namespace Gartavo
{
    /// <summary>
    /// One menu of the main window: its Name and Text, and its items in order. IsLine 1 puts a
    /// separator before the item.
    /// </summary>
    public class FuncObject
    {
        public string Name;
        public string Text;
        public byte IsLine;
        public List<FuncObject> SubItems = new List<FuncObject>();

        public void SubAdd(string name, string text, byte isLine)
        {
            SubItems.Add(new FuncObject { Name = name, Text = text, IsLine = isLine });
        }
    }
}
