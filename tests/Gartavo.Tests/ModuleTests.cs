using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Gartavo;
using Xunit;

/// <summary>The attendance, HR and payroll screens: their menus, dialogs and handlers.</summary>
public class ModuleTests : ScreenTest
{
    public ModuleTests()
    {
    }

    private static T Field<T>(object form, string name)
    {
        return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    private static Action<Form> Dialog(string type)
    {
        return form =>
        {
            Assert.Equal(type, form.GetType().Name);
            (form is frmBaseDialog ? Ui.Find<Button>(form, "btnOk") : null)?.PerformClick();
            form.Close();
        };
    }

    [Fact]
    public void EveryScreenOpensFromItsMenuAndOpensItsDialog()
    {
        int screens = 0;
        foreach (string module in new[] { "mnuKQ", "mnuRS", "mnuGZ" })
        {
            foreach (ToolStripMenuItem item in ((ToolStripMenuItem)main.MainMenuStrip.Items[module]).DropDownItems)
            {
                string type = "frm" + item.Name.Substring(3);
                screens++;
                if (type == "frmKQDataAssay")
                {
                    Ui.Run(() => item.PerformClick(), Dialog(type));
                    continue;
                }
                item.PerformClick();
                Form screen = main.ActiveMdiChild;
                Assert.Equal(type, screen.GetType().Name);
                ToolStrip bar = Ui.Find<ToolStrip>(screen, "tsTool");
                Assert.DoesNotContain(bar.Items.Cast<ToolStripItem>(), i => i.Available && (i.Name == "ItemImport" || i.Name == "ItemExport" || i.Name == "ItemPrint"));
                string dialog = type == "frmKQReportDay" ? "ItemTAG1" : "ItemAdd";
                if (bar.Items[dialog].Available)
                {
                    string expected = type == "frmKQReportDay" ? "frmKQReportDayDetail" : (type == "frmKQDepShift" || type == "frmKQEmpShift") ? type + "Batch" : type + "Add";
                    Ui.Run(() => Ui.Click(screen, dialog), Dialog(expected));
                }
                screen.Close();
            }
        }
        Assert.Equal(29, screens);
        Assert.True((bool)typeof(InfaceGartavo).GetField("started", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));
    }

    [Fact]
    public void HandlersDoWhatTheySay()
    {
        frmKQReportRecords records = (frmKQReportRecords)main.OpenForm("KQReportRecords");
        TextBox depart = Ui.Find<TextBox>(records, "txtDepart");
        depart.Tag = "D01";
        typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(depart, new object[] { new KeyPressEventArgs('x') });
        Assert.Null(depart.Tag);
        Ui.Find<DateTimePicker>(records, "dtpBegin").Value = new DateTime(2026, 3, 2);
        Ui.Find<DateTimePicker>(records, "dtpEnd").Value = new DateTime(2026, 3, 9);
        Assert.Equal(new DateTime(2026, 3, 2).ToShortDateString() + " - " + new DateTime(2026, 3, 9).ToShortDateString(), Ui.Find<Label>(records, "lblDate").Text);

        frmKQEmpShift shifts = (frmKQEmpShift)main.OpenForm("KQEmpShift");
        shifts.RefreshForm(false);
        Ui.Find<Button>(shifts, "btnRefresh").PerformClick();
        Assert.True(Ui.Find<ToolStrip>(shifts, "tsTool").Enabled);

        frmRSDepart departs = (frmRSDepart)main.OpenForm("RSDepart");
        TreeView tree = Ui.Find<TreeView>(departs, "treeDepart");
        tree.Nodes.Add("D01", "Sales");
        departs.RefreshForm(false);
        tree.SelectedNode = tree.Nodes[0];
        Assert.True(Ui.Find<ToolStrip>(departs, "tsTool").Enabled);

        Ui.Run(() => main.OpenForm("KQDataAssay"), form =>
        {
            form.GetType().GetField("running", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, true);
            Ui.Find<Button>(form, "btnStop").PerformClick();
            Assert.False(Field<bool>(form, "running"));
            form.Close();
        });

        using (frmRSEmpAdd employee = new frmRSEmpAdd("Employees", "Add", ""))
        {
            employee.Show();
            PictureBox photo = Ui.Find<PictureBox>(employee, "dataPhoto");
            photo.BackgroundImage = new Bitmap(4, 4);
            Ui.Find<Button>(employee, "btnPhoto").PerformClick();
            Assert.Null(photo.BackgroundImage);
        }

        using (frmGZRuleAdd rule = new frmGZRuleAdd("Fixed pay", "Add", ""))
        {
            rule.Show();
            Ui.Find<TextBox>(rule, "txtFormula").Text = "Base*1.5+(3a - Bonus)/2.";
            Assert.Equal("[Base] * 1.5 + ( ?3a? - [Bonus] ) / 2", Ui.Find<Label>(rule, "lblFormula").Text);
            Assert.Equal(11, Field<System.Collections.Generic.List<object>>(rule, "formulaTokens").Count);
        }
    }
}
