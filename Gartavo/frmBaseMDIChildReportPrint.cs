using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using grproLib;

namespace Gartavo
{
    /// <summary>The report of frmReportBase: which RPT_ table gives its periods and which query it runs.</summary>
    public enum RPT_FLag
    {
        RPT_SPLU, RPT_CAT, RPT_Pack, RPT_DPLU, RPT_Fina, RPT_Cash, RPT_Shop, RPT_Hour, RPT_Fd, RPT_Sign, RPT_VIP, RPT_Return, RPT_Sales,
    }

    /// <summary>
    /// The base of the report screens: the filters in panel1 on the left, and the viewer
    /// dispView in pnlDisp showing Report, the template Reports\ReportFile.grf filled by the rows
    /// of QuerySQL on each refresh (a screen without them shows an empty report). Export writes
    /// the shown rows to an .xls file.
    /// </summary>
    public class frmBaseMDIChildReportPrint : frmBaseMDIChildGrid
    {
        protected Panel panel1 = new Panel { Name = "panel1", Dock = DockStyle.Left, Width = 221 };
        protected Panel pnlDisp = new Panel { Name = "pnlDisp", Dock = DockStyle.Fill };
        protected GRDisplayViewer dispView = new GRDisplayViewer { Name = "dispView", Dock = DockStyle.Fill };
        protected GRReport Report = new GRReport();
        protected string ReportFile = "";
        /// <summary>The number that the report's first row shows.</summary>
        protected int ReportStartIndex = 1;
        /// <summary>Whether a screen that can do without it runs the base initialisation (texts, toolbar).</summary>
        protected bool IsInitBaseForm = false;
        /// <summary>Filter labels take their texts as they stand, without the ":" they get otherwise.</summary>
        protected bool IgnoreTagExt = false;

        public frmBaseMDIChildReportPrint()
        {
            dataGrid.Visible = false;
            pnlDisp.Controls.Add(dispView);
            Controls.Add(panel1);
            Controls.Add(pnlDisp);
            panel1.BringToFront();
            pnlDisp.BringToFront();
            foreach (string item in new[] { "ItemAdd", "ItemEdit", "ItemDelete" })
            {
                SetToolItemState(item, false);
            }
        }

        protected override void InitForm()
        {
            base.InitForm();
            foreach (Label label in panel1.Controls.OfType<Label>())
            {
                if (!IgnoreTagExt && label.Tag is string) label.Text += ":";
            }
            if (ReportFile != "")
            {
                Report.LoadFromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reports", ReportFile + ".grf"));
            }
            dispView.Report = Report;
            dispView.StartIndex = ReportStartIndex;
        }

        /// <summary>Runs QuerySQL into the report and shows it.</summary>
        protected override void ExecItemRefresh()
        {
            try
            {
                Report.DataSource = QuerySQL == "" ? null : SystemInfo.db.GetDataTable(QuerySQL);
            }
            catch (Exception ex)
            {
                Pub.ShowErrorMsg(ex, QuerySQL);
                return;
            }
            dispView.Start();
        }

        /// <summary>The line under the report's title, such as the dates it covers.</summary>
        protected void SetReportDate(GRDisplayViewer viewer, string text)
        {
            viewer.Report.DateText = text;
        }

        protected override DataGridView ExportGrid
        {
            get { return dispView.Grid; }
        }
    }
}
