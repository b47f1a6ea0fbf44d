using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Gartavo
{
    /// <summary>
    /// The MDI main window. Each module hands in its FuncObject list and the way to open one of
    /// its items by name; the menu is built from those lists.
    /// </summary>
    public class frmMain : Form
    {
        private const string formCode = "Main";
        private readonly MenuStrip mnuMain = new MenuStrip();
        private readonly Dictionary<string, Func<string, Form>> openers = new Dictionary<string, Func<string, Form>>();

        public frmMain()
        {
            Text = SystemInfo.res.GetResText(formCode, "Title", "Gartavo");
            IsMdiContainer = true;
            Size = new System.Drawing.Size(1024, 720);
            MainMenuStrip = mnuMain;
            Controls.Add(mnuMain);
            ShowForms programming = new ShowForms();
            AddModule(programming.GetFormsList(), programming.GetForm);
            AddModule(Module("DI", "DIMacInfo", "DIMacParam"), GetForm);
            AddModule(Module("Report", "ReportSalesCount", "ReportCashier", "ReportCAT", "ReportDPLU"), GetForm);
            AddModule(Module("KQ", "KQShift", "KQShiftRule", "KQRule", "KQRuleCalc", "KQRuleDepart", "KQRuleEmp", "KQHoliday",
                "KQDepShift", "KQEmpShift", "KQEmpDayOff", "KQEmpOtSure", "KQEmpSignCard", "KQDataAssay", "KQReportData",
                "KQReportDataFilter", "KQReportDay", "KQReportMJData", "KQReportMonth", "KQReportRecords", "KQReportTotal"), GetForm);
            AddModule(Module("RS", "RSDepart", "RSEmp", "RSDimission", "RSEmpChart"), GetForm);
            AddModule(Module("GZ", "GZItem", "GZRule", "GZRuleDepart", "GZRuleEmp", "GZReport"), GetForm);
        }

        /// <summary>The menu of a module whose screens this window opens itself (GetForm).</summary>
        private static FuncObject Module(string name, params string[] items)
        {
            FuncObject module = new FuncObject { Name = name, Text = SystemInfo.res.GetResText(formCode, "mnu" + name, name) };
            foreach (string item in items)
            {
                module.SubAdd(item, SystemInfo.res.GetResText(formCode, "mnu" + item, item), 0);
            }
            return module;
        }

        /// <summary>The screen frm + name: an MDI child to show, or null for a dialog that has run here.</summary>
        private static Form GetForm(string name)
        {
            Form form = (Form)Activator.CreateInstance(Type.GetType("Gartavo.frm" + name));
            if (!(form is frmBaseDialog))
            {
                return form;
            }
            form.ShowDialog();
            return null;
        }

        public void AddModule(FuncObject module, Func<string, Form> getForm)
        {
            ToolStripMenuItem menu = new ToolStripMenuItem(module.Text) { Name = "mnu" + module.Name };
            foreach (FuncObject item in module.SubItems)
            {
                if (item.IsLine == 1)
                {
                    menu.DropDownItems.Add(new ToolStripSeparator());
                }
                string name = item.Name;
                menu.DropDownItems.Add(new ToolStripMenuItem(item.Text, null, (s, e) => OpenForm(name)) { Name = "mnu" + name });
                openers[name] = getForm;
            }
            mnuMain.Items.Add(menu);
        }

        /// <summary>
        /// Opens the item as an MDI child; an item whose module runs it as a dialog returns null.
        /// </summary>
        public Form OpenForm(string name)
        {
            Form form = openers[name](name);
            if (form != null)
            {
                form.MdiParent = this;
                form.Show();
            }
            return form;
        }
    }
}
