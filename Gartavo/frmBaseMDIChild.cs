using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Gartavo
{
    /// <summary>
    /// The base of the MDI screens: a toolbar whose buttons run the virtual ExecItem... methods,
    /// with CurrentTool holding the text of the button being run, and a status line. Add, Edit,
    /// Delete and Refresh show unless SetToolItemState hides them; Import, Export, Print, the
    /// separator ItemLine1 and ItemTAG1 to ItemTAG7 show when it turns them on. Texts come from the
    /// form's section, key = item name.
    /// </summary>
    public class frmBaseMDIChild : frmBaseForm
    {
        protected ToolStrip tsTool = new ToolStrip { Name = "tsTool" };
        protected StatusStrip ssStatus = new StatusStrip { Name = "ssStatus" };
        private ToolStripStatusLabel lblMsg = new ToolStripStatusLabel { Name = "lblMsg" };
        private readonly Dictionary<string, Action> itemActions;
        public string CurrentTool = "";

        public frmBaseMDIChild()
        {
            itemActions = new Dictionary<string, Action>
            {
                ["ItemAdd"] = ExecItemAdd, ["ItemEdit"] = ExecItemEdit, ["ItemDelete"] = ExecItemDelete,
                ["ItemRefresh"] = ExecItemRefresh, ["ItemImport"] = ExecItemImport, ["ItemExport"] = ExecItemExport,
                ["ItemPrint"] = ExecItemPrint, ["ItemLine1"] = null,
                ["ItemTAG1"] = ExecItemTAG1, ["ItemTAG2"] = ExecItemTAG2, ["ItemTAG3"] = ExecItemTAG3, ["ItemTAG4"] = ExecItemTAG4,
                ["ItemTAG5"] = ExecItemTAG5, ["ItemTAG6"] = ExecItemTAG6, ["ItemTAG7"] = ExecItemTAG7,
            };
            foreach (KeyValuePair<string, Action> item in itemActions)
            {
                ToolStripItem tool = item.Value == null ? (ToolStripItem)new ToolStripSeparator() : new ToolStripButton();
                tool.Name = item.Key;
                tool.Available = !item.Key.StartsWith("ItemTAG") && Array.IndexOf(new[] { "ItemLine1", "ItemImport", "ItemExport", "ItemPrint" }, item.Key) < 0;
                Action action = item.Value;
                tool.Click += (s, e) =>
                {
                    CurrentTool = tool.Text;
                    action();
                };
                tsTool.Items.Add(tool);
            }
            ssStatus.Items.Add(lblMsg);
            Controls.Add(tsTool);
            Controls.Add(ssStatus);
        }

        public void SetToolItemState(string itemName, bool state)
        {
            tsTool.Items[itemName].Available = state;
        }

        protected override void InitForm()
        {
            Text = Pub.GetResText(formCode, "Title", Text);
            foreach (ToolStripItem tool in tsTool.Items)
            {
                tool.Text = Pub.GetResText(formCode, tool.Name);
            }
            base.InitForm();
        }

        /// <summary>false while a run is going: the screen takes no other command; true ends it and reloads.</summary>
        public virtual void RefreshForm(bool state)
        {
            tsTool.Enabled = state;
            if (state) ExecItemRefresh();
        }

        public void RefreshMsg(string text)
        {
            lblMsg.Text = text;
            ssStatus.Refresh();
        }

        protected virtual void ExecItemAdd() { }
        protected virtual void ExecItemEdit() { }
        protected virtual void ExecItemDelete() { }
        protected virtual void ExecItemRefresh() { }
        protected virtual void ExecItemImport() { }
        protected virtual void ExecItemExport() { }
        protected virtual void ExecItemPrint() { }
        protected virtual void ExecItemTAG1() { }
        protected virtual void ExecItemTAG2() { }
        protected virtual void ExecItemTAG3() { }
        protected virtual void ExecItemTAG4() { }
        protected virtual void ExecItemTAG5() { }
        protected virtual void ExecItemTAG6() { }
        protected virtual void ExecItemTAG7() { }
    }
}
