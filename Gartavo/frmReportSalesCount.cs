/*
 * Sets up and runs a sales count report. On load, the report keys are set, the date range defaults
 * to the first of the month through now, and the filter combos are filled: the class list from
 * resource text, the two name lists from database queries. The report is then refreshed once. Each
 * refresh rebuilds QuerySQL from the base date-range query, adds one fragment for every filter not
 * left at All or blank, adds the closing fragment and hands off to the base refresh.
 */
using System;
using System.Data;

namespace Gartavo
{
    public partial class frmReportSalesCount : frmBaseMDIChildReportPrint
    {
        /// <summary>
        /// 全部。
        /// </summary>
        private string All = "";

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public frmReportSalesCount()
        {
            InitializeComponent();
        }

        /// <summary>
        /// フォームをロードします。
        /// </summary>
        protected override void InitForm()
        {
            formCode = "ReportSalesCount";
            ReportFile = "ReportSalesCount";
            IgnoreTagExt = true;
            IsInitBaseForm = true;
            SetToolItemState("ItemExport", true);
            // Read only after formCode is set, because the lookup is keyed by it; the text becomes
            // the first entry of all three combos and is the value refresh compares against.
            All = Pub.GetResText(formCode, "All", "");
            base.InitForm();
            // 起動日 1日～当日
            dtpStart.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // The end keeps the time of day, so on the 15th at 10:30 the range runs from the 1st
            // at 00:00:00 to the 15th at 10:30.
            dtpEnd.Value = DateTime.Now;
            // Must come before ExecItemRefresh, which casts and reads SelectedItem of each combo
            // and would fail on a combo with nothing selected.
            initcbb();
            ExecItemRefresh();
        }

        /// <summary>
        /// cbbの初期化処理
        /// </summary>
        private void initcbb()
        {
            //クラスの初期化
            cbbClass.Items.Add(new RepItem(All, RepItem.All));
            // Each entry pairs a resource caption with a class constant; refresh reads the
            // constant back through the RepItem cast, so only RepItem objects may go in this list.
            cbbClass.Items.Add(new RepItem(Pub.GetResText(formCode, "PLU",""), RepItem.TCLSSPLU));
            cbbClass.Items.Add(new RepItem(Pub.GetResText(formCode, "DPET",""), RepItem.TCLSDEPT));
            cbbClass.Items.Add(new RepItem(Pub.GetResText(formCode, "SUIT",""), RepItem.TCLSSUIT));
            cbbClass.Items.Add(new RepItem(Pub.GetResText(formCode, "fave",""), RepItem.TCLSFAVE));
            cbbClass.Items.Add(new RepItem(Pub.GetResText(formCode, "favo",""), RepItem.TCLSFAVO));
            cbbClass.Items.Add(new RepItem(Pub.GetResText(formCode, "serv",""), RepItem.TCLSSERV));
            cbbClass.Items.Add(new RepItem(Pub.GetResText(formCode, "addi",""), RepItem.TCLSADDI));
            cbbClass.Items.Add(new RepItem(Pub.GetResText(formCode, "zero",""), RepItem.TCLSZERO));
            cbbClass.Items.Add(new RepItem(Pub.GetResText(formCode, "CORR",""), RepItem.TCLSCORR));
            cbbClass.Items.Add(new RepItem(Pub.GetResText(formCode, "VOID",""), RepItem.TCLSVOID));
            cbbClass.Items.Add(new RepItem(Pub.GetResText(formCode, "SITE",""), RepItem.TCLSSITE));
            cbbClass.Items.Add(new RepItem(Pub.GetResText(formCode, "VIPC",""), RepItem.TCLSVIPC));
            cbbClass.Items.Add(new RepItem(Pub.GetResText(formCode, "TABL",""), RepItem.TCLSTABL));
            cbbClass.Items.Add(new RepItem(Pub.GetResText(formCode, "HOLD",""), RepItem.TCLSHOLD));
            cbbClass.Items.Add(new RepItem(Pub.GetResText(formCode, "REST",""), RepItem.TCLSREST));
            cbbClass.Items.Add(new RepItem(Pub.GetResText(formCode, "MOVE",""), RepItem.TCLSMOVE));
            cbbClass.Items.Add(new RepItem(Pub.GetResText(formCode, "INCO",""), RepItem.TCLSINCO));
            cbbClass.Items.Add(new RepItem(Pub.GetResText(formCode, "OUTC",""), RepItem.TCLSOUTC));
            cbbClass.Items.Add(new RepItem(Pub.GetResText(formCode, "NAME",""), RepItem.TCLSNAME));
            cbbClass.Items.Add(new RepItem(Pub.GetResText(formCode, "CODE",""), RepItem.TCLSCODE));
            cbbClass.Items.Add(new RepItem(Pub.GetResText(formCode, "DATA",""), RepItem.TCLSDATA));
            cbbClass.Items.Add(new RepItem(Pub.GetResText(formCode, "ITAX",""), RepItem.TCLSITAX));
            cbbClass.Items.Add(new RepItem(Pub.GetResText(formCode, "OTAX",""), RepItem.TCLSOTAX));
            cbbClass.Items.Add(new RepItem(Pub.GetResText(formCode, "CARD",""), RepItem.TCLSCARD));
            cbbClass.Items.Add(new RepItem(Pub.GetResText(formCode, "CRED",""), RepItem.TCLSCRED));
            cbbClass.Items.Add(new RepItem(Pub.GetResText(formCode, "CHAG",""), RepItem.TCLSCHAG));
            cbbClass.Items.Add(new RepItem(Pub.GetResText(formCode, "FORG",""), RepItem.TCLSFORG));
            // Index 0 is the All entry, so the first report has no class condition.
            cbbClass.SelectedIndex = 0;

            //レジ名称の初期化
            cbbSnam.Items.Add(All);
            IDataReader dr = null;
            // The connection is shared through SystemInfo.db, is opened only when closed, and is
            // left open afterwards.
            if (!SystemInfo.db.IsOpen)
            {
                SystemInfo.db.Open(SystemInfo.ConnStr);
            }
            // Each row adds one entry as returned; repeated names are not merged here.
            dr = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.ReportSalesCount, "10"));
            // If no reader comes back, the loop is skipped and the combo holds only All.
            while (dr != null && dr.Read())
            {
                cbbSnam.Items.Add(dr["SalSnam"].ToString());
            }
            cbbSnam.SelectedIndex = 0;
            if (dr != null)
            {
                // The reader is closed before the second query runs on the same connection.
                dr.Close();
                dr = null;
            }

            //レジ名称の初期化
            cbbCnam.Items.Add(All);
            if (!SystemInfo.db.IsOpen)
            {
                SystemInfo.db.Open(SystemInfo.ConnStr);
            }
            // Same pattern as above, filling the second name list from query 11.
            dr = SystemInfo.db.GetDataReader(Pub.GetSQL(DBCode.ReportSalesCount, "11"));
            while (dr != null && dr.Read())
            {
                cbbCnam.Items.Add(dr["SalCnam"].ToString());
            }
            cbbCnam.SelectedIndex = 0;
            if (dr != null)
            {
                dr.Close();
                dr = null;
            }
        }

        /// <summary>
        /// レポート出力のメインの処理。
        /// </summary>
        protected override void ExecItemRefresh()
        {
            // 項目値取得
            int cls = ((RepItem)cbbClass.SelectedItem).Value;
            // Name items are plain strings, so ToString yields the listed text itself.
            string snam = cbbSnam.SelectedItem.ToString();
            string cnam = cbbCnam.SelectedItem.ToString();
            // DateTime.ToString uses the current culture's format for the report date label; the
            // query takes the year-first form, which the database reads the same way in any culture.
            string dtpS = dtpStart.Value.ToString();
            string dtpE = dtpEnd.Value.ToString();
            // Only an empty box skips the code filter; spaces alone still add a condition.
            string scode = txtSalCode.Text;

            // The base query takes the start and end dates; any filters below are appended to it.
            QuerySQL = Pub.GetSQL(DBCode.ReportSalesCount, "0", DBAccess.DateText(dtpStart.Value), DBAccess.DateText(dtpEnd.Value));
            // The All class adds no class condition.
            if (cls != RepItem.All)
            {
                // The selected class constant is passed as text.
                QuerySQL += Pub.GetSQL(DBCode.ReportSalesCount, "2", cls.ToString());
            }
            // The All text is matched by value, so this condition is skipped whenever the All
            // entry is chosen.
            if (snam != All)
            {
                // The names travel as parameters, so a name with a quote is passed as written.
                QuerySQL += Pub.GetSQL(DBCode.ReportSalesCount, "3", snam);
            }
            if (cnam != All)
            {
                QuerySQL += Pub.GetSQL(DBCode.ReportSalesCount, "4", cnam);
            }
            if (scode != "")
            {
                QuerySQL += Pub.GetSQL(DBCode.ReportSalesCount, "5", scode);
            }
            
            // The label shows the dates in the culture's format.
            SetReportDate(dispView, dtpS + "～" + dtpE);

            // Appended after every optional condition, so it always ends the statement whichever
            // filters applied.
            QuerySQL += Pub.GetSQL(DBCode.ReportSalesCount, "1");

            // The base refresh runs with the QuerySQL built above.
            base.ExecItemRefresh();
        }
    }
}
