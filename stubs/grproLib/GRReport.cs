// Stand-in for the report engine and its viewer control, a renderer that is not rebuilt here.
// A report template is a text file: "Title=..." and one "Field=name|data column|heading" line
// per column. The viewer shows the report's title, its date line and its rows, each field
// formatted by its Format, in a grid. Only what the program calls is here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace grproLib
{
    /// <summary>A section of a report, as the report screens' format handlers receive it.</summary>
    public interface IGRSection
    {
    }

    /// <summary>A column of a report: the data column it shows, its heading and its number format.</summary>
    public class GRField
    {
        public string Name = "";
        public string DataField = "";
        public string Title = "";
        public string Format = "";
    }

    public class GRSection : IGRSection
    {
    }

    public class GRReport
    {
        /// <summary>Raised when the viewer starts showing the report, then once for its detail section.</summary>
        public event Action Initialize;
        public event Action<IGRSection> SectionFormat;
        public readonly IGRSection Detail = new GRSection();
        public string Title = "";
        public string DateText = "";
        public List<GRField> Fields = new List<GRField>();
        public DataTable DataSource;

        public void LoadFromFile(string fileName)
        {
            Fields.Clear();
            foreach (string line in File.ReadAllLines(fileName))
            {
                if (line.StartsWith("Title=")) Title = line.Substring(6);
                if (!line.StartsWith("Field=")) continue;
                string[] parts = line.Substring(6).Split('|');
                Fields.Add(new GRField { Name = parts[0], DataField = parts[1], Title = parts[2] });
            }
        }

        internal void Raise()
        {
            Initialize?.Invoke();
            SectionFormat?.Invoke(Detail);
        }

        /// <summary>The field of that name, or null.</summary>
        public GRField FieldByName(string name)
        {
            return Fields.FirstOrDefault(f => f.Name == name);
        }
    }

    /// <summary>Shows a report: its title, its date line and its rows.</summary>
    public class GRDisplayViewer : UserControl, ISupportInitialize
    {
        private readonly Label lblTitle = new Label { Name = "lblTitle", Dock = DockStyle.Top, Height = 28, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(FontFamily.GenericSansSerif, 12f, FontStyle.Bold) };
        private readonly Label lblDate = new Label { Name = "lblDate", Dock = DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleCenter };
        public readonly DataGridView Grid = new DataGridView
        {
            Name = "Grid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
        };

        public GRReport Report;
        public AxHost.State OcxState { get; set; }
        /// <summary>The number that the first row shows.</summary>
        public int StartIndex = 1;

        public GRDisplayViewer()
        {
            Controls.Add(Grid);
            Controls.Add(lblDate);
            Controls.Add(lblTitle);
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Shows the report as it stands.</summary>
        public void Start()
        {
            Report.Raise();
            lblTitle.Text = Report.Title;
            lblDate.Text = Report.DateText;
            Grid.Columns.Clear();
            foreach (GRField field in Report.Fields)
            {
                bool number = Report.DataSource != null && Report.DataSource.Columns.Contains(field.DataField) && field.Format != "";
                Grid.Columns[Grid.Columns.Add(field.Name, field.Title)].DefaultCellStyle.Alignment = number ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
            }
            if (Report.DataSource == null) return;
            foreach (DataRow row in Report.DataSource.Rows)
            {
                int index = Grid.Rows.Add(Report.Fields.Select(f => (object)Text(row, f)).ToArray());
                Grid.Rows[index].HeaderCell.Value = (StartIndex + index).ToString();
            }
        }

        private static string Text(DataRow row, GRField field)
        {
            if (!row.Table.Columns.Contains(field.DataField) || row[field.DataField] is DBNull) return "";
            object value = row[field.DataField];
            return field.Format != "" && !(value is string) ? Convert.ToDouble(value).ToString(field.Format) : value.ToString();
        }
    }
}
