using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Gartavo;

/// <summary>A test of screens: the main window on the test database, shown for each test.</summary>
public abstract class ScreenTest : IDisposable
{
    protected readonly frmMain main = new frmMain();
    protected readonly Base Pub = new Base();

    protected ScreenTest()
    {
        TestDb.Ensure();
        main.Show();
    }

    public void Dispose()
    {
        main.Dispose();
    }

    protected T Open<T>() where T : Form, new()
    {
        T form = new T { MdiParent = main };
        form.Show();
        return form;
    }

    /// <summary>An .xls file in the temp folder whose one sheet holds these columns and rows.</summary>
    protected string Sheet(string name, string[] columns, params string[][] rows)
    {
        DataTable sheet = new DataTable();
        foreach (string column in columns) sheet.Columns.Add(column);
        foreach (string[] row in rows) sheet.Rows.Add(row);
        string file = Path.Combine(Path.GetTempPath(), name + ".xls");
        new ExcelIO(Pub).Export(name, sheet, file);
        return file;
    }
}
