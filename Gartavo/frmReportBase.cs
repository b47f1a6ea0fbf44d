/*
 * Report form shared by the sales report screens. A subclass sets RPTFlag and its fields, then
 * InitForm sets the default date range, formats the quantity and amount fields, fills the period
 * list and runs a refresh. ExecItemRefresh builds QuerySQL from RPTFlag and from the date pickers,
 * the search boxes or the chosen period, then passes it to the base refresh. RefreshTimeList loads
 * the distinct report times of the flag's table into cbbTime, and selecting one runs the refresh
 * again through the change handler. ExecItemTAG2 downloads data in a dialog and, on OK, reloads
 * the periods and refreshes.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace Gartavo
{
    public partial class frmReportBase : frmBaseMDIChildReportPrint
    {
        /// <summary>
        /// Chooses both the table read by RefreshTimeList and the query built by ExecItemRefresh;
        /// subclasses set it before calling InitForm.
        /// </summary>
        protected RPT_FLag RPTFlag;
        /// <summary>
        /// When true, InitForm leaves the quty field's format alone and formats only cash.
        /// </summary>
        protected bool IgnoreQuty = false;
        private System.ComponentModel.IContainer components;
        protected ComboBox cbbTime;
        protected DateTimePicker dtpEnd;
        protected Label label2;
        protected DateTimePicker dtpStart;
        protected Label label1;
        private Label lblSearch;
        private TextBox txtSearch;
        private Label lblnote;
        protected TextBox txtSearchID;
        protected Label lblSearchID;
        public frmReportBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any change of period rebuilds and reruns the query. This includes the first item that
        /// RefreshTimeList selects in code.
        /// </summary>
        private void cbbTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            ExecItemRefresh();
        }

        /// <summary>
        /// The base InitForm runs only when the subclass has set IsInitBaseForm, and it runs before
        /// the pickers and fields here are set.
        /// </summary>
        protected override void InitForm()
        {
            ReportStartIndex = 1;
            base.SetToolItemState("ItemTAG2", true);//设置下载按钮
            base.SetToolItemState("ItemExport", true);
            if (IsInitBaseForm)
            {
                base.InitForm();
            }
            //处理时间
            dtpStart.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // Midnight tonight minus one second gives 23:59:59 today, so the default range runs
            // from the first of this month up to the end of today.
            dtpEnd.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            // A missing field or a failed format is swallowed, so the form still opens.
            try
            {
                if (!IgnoreQuty)
                {
                    if (Report.FieldByName("quty") != null)
                    {
                        Report.FieldByName("quty").Format = RepInfo.DecimalRPT;
                    }
                }
                if (Report.FieldByName("cash") != null)
                {
                    Report.FieldByName("cash").Format = RepInfo.DecimalRPT;
                }
            }
            catch
            { }
            // The period list is filled before the first refresh, because the Fina, Return and
            // Sales queries read cbbTime.Text.
            RefreshTimeList();
            ExecItemRefresh();
        }
        /// <summary>
        /// The list is cleared first. A flag with no table leaves it empty and returns before any
        /// query.
        /// </summary>
        protected void RefreshTimeList()
        {//获取时间段下拉列表
            cbbTime.Items.Clear();
            String _table = "";            
            switch (RPTFlag)
            {
                case RPT_FLag.RPT_SPLU:// 商品统计
                    _table = "RPT_SPLU";
                    break;
                case RPT_FLag.RPT_CAT:// 部类统计
                    _table = "RPT_CAT";
                    break;
                case RPT_FLag.RPT_Pack:// 套菜统计
                    _table = "RPT_Pack";
                    break;
                case RPT_FLag.RPT_DPLU:
                    _table = "RPT_DPLU";
                    break;
                case RPT_FLag.RPT_Fina: //财务统计
                    _table = "RPT_Fina";
                    break;
                case RPT_FLag.RPT_Cash:// 班组统计
                    _table = "RPT_Cash";
                    break;
                case RPT_FLag.RPT_Shop:// 岗位统计
                    _table = "RPT_Shop";
                    break;
                case RPT_FLag.RPT_Hour:// 时段统计
                    _table = "RPT_Hour";
                    break;
                case RPT_FLag.RPT_Fd:// 餐台统计
                    _table = "RPT_Fd";
                    break;
                case RPT_FLag.RPT_Sign:// 服务费统计
                    _table = "RPT_Sign";
                    break;
                case RPT_FLag.RPT_VIP:// VIP统计
                    _table = "RPT_VIP";
                    break;
                case RPT_FLag.RPT_Return:// 退菜统计
                    _table = "RPT_Return";
                    break;
                case RPT_FLag.RPT_Sales:// 销售明细
                    _table = "RPT_Sales";
                    break;
            }
            if (_table == "")
            { return; }
            // _table is reused, first for the query text and later for each value read. Ordering
            // by RPTNo descending puts the newest report time first.
            _table = "SELECT RPTTime FROM " + _table + " ORDER BY RPTNo DESC";
            DataTableReader dr = null;
            try
            {
                dr = SystemInfo.db.GetDataReader(_table);
                while (dr.Read())
                {
                    _table = dr[0].ToString();
                    // Several rows can share one time, so each time is added only once.
                    if (cbbTime.Items.IndexOf(_table) == -1)
                    {
                        cbbTime.Items.Add(_table);
                    }
                }
            }
            catch (Exception ex)
            {
                // The text shown with the error is whatever _table last held: the query, or the
                // last time read.
                Pub.ShowErrorMsg(ex, _table);
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                }
                dr = null;
            }
            if (cbbTime.Items.Count > 0)
            {
                // Setting index 0 after the clear changes the selection from -1, which raises
                // SelectedIndexChanged and so runs a refresh.
                cbbTime.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// byPeriod true shows the period drop-down and hides the date range, name search and note;
        /// false does the reverse. The code search box is not toggled here.
        /// </summary>
        protected void RepChangeMode(bool byPeriod)
        {
            cbbTime.Visible = byPeriod;
            label1.Visible = !byPeriod;
            label2.Visible = !byPeriod;
            dtpStart.Visible = !byPeriod;
            dtpEnd.Visible = !byPeriod;
            lblSearch.Visible = !byPeriod;
            txtSearch.Visible = !byPeriod;
            lblnote.Visible = !byPeriod;
        }
        /// <summary>
        /// Doubles each single quote so text can sit inside a '...' literal, for example it's
        /// becomes it''s. Null is returned as null.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
        protected override void ExecItemRefresh()
        {
            // The dates go into #...# literals in the year-first form, which the database reads
            // the same way whatever the culture.
            String dttime1 = DBAccess.DateText(dtpStart.Value);
            String dttime2 = DBAccess.DateText(dtpEnd.Value);
            // sname and sid first hold the escaped box text. A case that uses them replaces each
            // non-empty one with a whole AND clause. An empty one stays empty, so its placeholder
            // adds nothing.
            String sname = SqlEscape(txtSearch.Text);
            String sid = SqlEscape(txtSearchID.Text);
            // This shared template serves the set meal and direct item reports, which format it
            // with five arguments; every other case either replaces it or builds its own text.
            QuerySQL = "SELECT b.MacSN,SalName as {0},sum(quty) as quty1, sum(cash) as cash1 FROM RPT_Sales a, RPT_SalesBase b WHERE a.SalAttr<>4 And b.MacSN=a.MacSN And b.RPTNo=a.RPTNo And SalTime>#{1}# And SalTime<#{2}# and b.SalClas={3} and (b.SalAttr mod 16 < 8) {4} group by b.MacSN,SalName";
            switch (RPTFlag)
            {
                case RPT_FLag.RPT_SPLU:// 商品统计
                    // SalAttr mod 16 < 8 keeps rows whose remainder is 0 to 7: for example 20
                    // gives 4 and is kept, and 9 gives 9 and is dropped. Here the code box gives
                    // an exact SalCode match.
                    QuerySQL = "SELECT b.MacSN,SalCode as SPLUCode,SalName as {0},sum(PLU_quty) as quty1, sum(cash) as cash1 FROM RPT_Sales a,RPT_SalesBase b WHERE b.CancelOrder=0 And b.MacSN=a.MacSN And b.RPTNo=a.RPTNo And SalTime>#{1}# And SalTime<#{2}# and b.SalClas in ( {3} , {4} ) and (b.SalAttr mod 16 < 8) {5} group by b.MacSN,SalCode,SalName";
                    if (sname != "")
                    {
                        sname = "and SalName like '%" + sname + "%'";
                    }
                    if (sid != "")
                    {
                        sid = "and SalCode='" + sid + "'";
                    }
                    QuerySQL = string.Format(QuerySQL, "SPLUName", dttime1, dttime2, RepItem.TCLSSPLU, RepItem.TCLSSITE, sname + " " + sid);
                    break;
                case RPT_FLag.RPT_CAT:// 部类统计
                    // Groups by department name over the department, item and site classes. Only
                    // the name box filters; the code box is ignored.
                    QuerySQL = "select b.MacSN,b.DEPTName as {0}, sum(PLU_quty) as quty1, sum(cash) as cash1 FROM RPT_Sales a,RPT_SalesBase b WHERE b.CancelOrder=0 And b.MacSN = a.MacSN And b.RPTNo = a.RPTNo And SalTime>#{1}# And SalTime<#{2}# and b.SalClas in ( {3} , {4} , {5} ) and (b.SalAttr mod 16 < 8) {6} group by b.MacSN,b.DEPTName ";
                    if (sname != "")
                    {
                        sname = "and b.DEPTName like '%" + sname + "%'";
                    }
                    QuerySQL = string.Format(QuerySQL, "CATName", dttime1, dttime2, RepItem.TCLSDEPT, RepItem.TCLSSPLU, RepItem.TCLSSITE, sname);
                    break;
                case RPT_FLag.RPT_Pack:// 套菜统计
                    if (sname != "")
                    {
                        sname = "and SalName LIKE '%" + sname + "%'";
                    }
                    // Fills the shared template with the set meal class. Its fifth argument is
                    // only the name filter.
                    QuerySQL = string.Format(QuerySQL, "PackName", dttime1, dttime2, RepItem.TCLSSUIT, sname);
                    break;
                case RPT_FLag.RPT_DPLU:
                    // Direct items sell as items whose code is a direct item's.
                    if (sname != "")
                    {
                        // The clause is built from the raw box text through DBAccess.Param. The
                        // escaped copy only decides whether a filter is added.
                        sname = "and SalName LIKE " + DBAccess.Param("%" + txtSearch.Text + "%");
                    }
                    if (sid != "")
                    {
                        sid = "and SalCode=" + DBAccess.Param(txtSearchID.Text);
                    }
                    QuerySQL = string.Format(QuerySQL, "DPLUName", dttime1, dttime2, RepItem.TCLSSPLU, sname + " " + sid + " and SalCode in (select DPLUID from SP_DirectPLU)");
                    break;
                case RPT_FLag.RPT_Fina: //财务统计
                    #region "announce anyone revise this part"
                    // This period-only query is what remains if opening the database or reading
                    // RPT_Fina throws. The date pickers play no part in this report.
                    QuerySQL = "SELECT * FROM RPT_Fina WHERE RPTTime='" + SqlEscape(cbbTime.Text) + "' ORDER BY MacSN";
                    DataTableReader dr = null;


                    try
                    {
                        if (!SystemInfo.db.IsOpen)
                        {
                            SystemInfo.db.Open(SystemInfo.ConnStr);
                        }

                        // Only tests whether RPT_Fina has any row at all, which decides between
                        // the two queries below.
                        dr = SystemInfo.db.GetDataReader("select * from RPT_Fina");
                        if (dr.Read())
                        {
                            // Each SP_Settlement row puts its name in the column that matches its
                            // SettlementID, and Max over each column gathers the names for IDs 1
                            // to 8. These are cross joined with the chosen period's RPT_Fina rows
                            // and grouped by every RPT_Fina column, giving one row per report with
                            // all eight names.
                            QuerySQL = "select " +
                            "Max(s1) as SettlementName1," +
                            "Max(s2) as SettlementName2," +
                            "Max(s3) as SettlementName3," +
                            "Max(s4) as SettlementName4," +
                            "Max(s5) as SettlementName5, " +
                            "Max(s6) as SettlementName6," +
                            "Max(s7) as SettlementName7," +
                            "Max(s8) as SettlementName8," +
                            "MacSN,RPTNo,RPTTime,fave,fave1,favo,favo1,serv,serv1,addi,addi1,zero,zero1,voidx,void1,retr,retr1,inco,inco1,outc,outc1,cash,cash1,card,card1,cred,cred1,chag,chag1,set1,set11,set2,set21,set3,set31,set4,set41,set5,set51,set6,set61,set7,set71,set8,set81,tran,tran1,draw,draw1,prof,prof1,itax,itax1,otax,otax1 " +
                            "from (SELECT IIf(SettlementID=1,SettlementName) AS s1,IIf(SettlementID=2,SettlementName) AS s2,IIf(SettlementID=3,SettlementName) AS s3,IIf(SettlementID=4,SettlementName) AS s4,IIf(SettlementID=5,SettlementName) AS s5,IIf(SettlementID=6,SettlementName) AS s6,IIf(SettlementID=7,SettlementName) AS s7,IIf(SettlementID=8,SettlementName) AS s8 FROM SP_Settlement),RPT_Fina where RPTTime = '" + SqlEscape(cbbTime.Text) + "' " +
                            "group by MacSN,RPTNo,RPTTime,fave,fave1,favo,favo1,serv,serv1,addi,addi1,zero,zero1,voidx,void1,retr,retr1,inco,inco1,outc,outc1,cash,cash1,card,card1,cred,cred1,chag,chag1,set1,set11,set2,set21,set3,set31,set4,set41,set5,set51,set6,set61,set7,set71,set8,set81,tran,tran1,draw,draw1,prof,prof1,itax,itax1,otax,otax1 " +
                            "ORDER BY MacSN";
                        }
                        else
                        {
                            // With RPT_Fina empty, only the single row of eight settlement names
                            // is selected.
                            QuerySQL = "select " +
                            "Max(s1) as SettlementName1," +
                            "Max(s2) as SettlementName2," +
                            "Max(s3) as SettlementName3," +
                            "Max(s4) as SettlementName4," +
                            "Max(s5) as SettlementName5," +
                            "Max(s6) as SettlementName6," +
                            "Max(s7) as SettlementName7," +
                            "Max(s8) as SettlementName8 " +
                            "from (SELECT IIf(SettlementID=1,SettlementName) AS s1,IIf(SettlementID=2,SettlementName) AS s2,IIf(SettlementID=3,SettlementName) AS s3,IIf(SettlementID=4,SettlementName) AS s4,IIf(SettlementID=5,SettlementName) AS s5,IIf(SettlementID=6,SettlementName) AS s6,IIf(SettlementID=7,SettlementName) AS s7,IIf(SettlementID=8,SettlementName) AS s8 FROM SP_Settlement)";

                        }
                    }
                    catch (Exception ex)
                    {
                        Pub.ShowErrorMsg(ex);
                    }
                    finally
                    {
                        if (dr != null)
                        {
                            dr.Close();
                        }
                        dr = null;
                    }
                    #endregion
                    break;
                case RPT_FLag.RPT_Cash:// 班组统计
                    // Counts sales rows per cashier name and sums SalTota. No class table is
                    // joined here.
                    QuerySQL = "SELECT MacSN,SalCnam as CashName,count(SalCnam) as quty1, sum(SalTota) as cash1 FROM RPT_Sales WHERE SalAttr<>4 And SalTime>#{0}# And SalTime<#{1}# {2} group by MacSN,SalCnam";
                    if (sname != "")
                    {
                        sname = "and SalCnam like '%" + sname + "%'";
                    }
                    QuerySQL = string.Format(QuerySQL, dttime1, dttime2, sname);
                    break;
                case RPT_FLag.RPT_Shop:// 岗位统计
                    // Same shape as the cashier report, grouped by SalSnam.
                    QuerySQL = "SELECT MacSN,SalSnam as ShopName,count(SalSnam) as quty1, sum(SalTota) as cash1 FROM RPT_Sales WHERE SalAttr<>4 And SalTime>#{0}# And SalTime<#{1}# {2} group by MacSN,SalSnam";
                    if (sname != "")
                    {
                        sname = "and SalSnam like '%" + sname + "%'";
                    }
                    QuerySQL = string.Format(QuerySQL, dttime1, dttime2, sname);
                    break;
                case RPT_FLag.RPT_Hour:// 时段统计


                    // Uses only dtpStart's day, from its midnight to the next midnight; dtpEnd is
                    // ignored. The inner query sums cash per machine, report and hour, so quty1
                    // counts reports in each hour. Classes 275, 276 and those from 294 up are left
                    // out.
                    QuerySQL = "select MacSN,HourOfft,count(HourOfft) as quty1,sum(cash2) as cash1 from (SELECT a.MacSN as MacSN,hour(SalTime) as HourOfft,sum(cash) as cash2 FROM RPT_Sales AS a, RPT_SalesBase AS b WHERE a.SalAttr<>4 And b.MacSN=a.MacSN And b.RPTNo=a.RPTNo And b.SalClas<294 and b.SalClas<>275 and b.SalClas<>276 And SalTime>=#" + DBAccess.DateText(dtpStart.Value.Date) + "# And SalTime<#" + DBAccess.DateText(dtpStart.Value.AddDays(1).Date) + "# {0} group by a.MacSN,b.RPTNo,hour(SalTime)) group by MacSN,HourOfft";
                    if (sname != "")
                    {
                        // Here the name box holds an hour number: typing 9 keeps only sales whose
                        // SalTime hour is 9.
                        sname = "and hour(SalTime)=CDbl(" + DBAccess.Param(txtSearch.Text) + ")";
                    }
                    QuerySQL = string.Format(QuerySQL, sname);
                    break;
                case RPT_FLag.RPT_Fd:// 餐台统计
                    // Table report: quty1 counts rows instead of summing quantity, and cash comes
                    // from SalCash.
                    QuerySQL = "SELECT b.MacSN,SalName as {0},count(quty) as quty1, sum(SalCash) as cash1 FROM RPT_Sales a, RPT_SalesBase b WHERE a.SalAttr<>4 And b.MacSN=a.MacSN And b.RPTNo=a.RPTNo And SalTime>#{1}# And SalTime<#{2}# and b.SalClas={3} {4} group by b.MacSN,SalName";
                    if (sname != "")
                    {
                        sname = "and SalName like '%" + sname + "%'";
                    }
                    QuerySQL = string.Format(QuerySQL, "FdName", dttime1, dttime2, RepItem.TCLSTABL, sname);
                    break;
                case RPT_FLag.RPT_Sign:// 服务费统计
                    // Service charge report over the TCLSCHAG class, grouped by code and name.
                    QuerySQL = "SELECT b.MacSN,SalCode as SPLUCode,SalName as {0},count(quty) as quty1, sum(cash) as cash1 FROM RPT_Sales a, RPT_SalesBase b WHERE a.SalAttr<>4 And b.MacSN=a.MacSN And b.RPTNo=a.RPTNo And SalTime>#{1}# And SalTime<#{2}# and b.SalClas={3} {4} group by b.MacSN,SalCode,SalName";
                    if (sname != "")
                    {
                        sname = "and SalName like '%" + sname + "%'";
                    }
                    QuerySQL = string.Format(QuerySQL, "SignName", dttime1, dttime2, RepItem.TCLSCHAG, sname);
                    break;
                case RPT_FLag.RPT_VIP:// VIP统计
                    // VIP report: SalCode is shown as VIPNo, and the code box matches it exactly.
                    QuerySQL = "SELECT b.MacSN,SalCode as VIPNo,SalName as {0},count(SalName) as quty1, sum(SalCash) as cash1 FROM RPT_Sales a, RPT_SalesBase b WHERE a.SalAttr<>4 And b.MacSN=a.MacSN And b.RPTNo=a.RPTNo And SalTime>#{1}# And SalTime<#{2}# and b.SalClas={3} {4} group by b.MacSN,SalCode,SalName";
                    if (sname != "")
                    {
                        sname = "and SalName like '%" + sname + "%'";
                    }
                    if (sid != "")
                    {
                        sid = "and SalCode='" + sid + "'";
                    }
                    QuerySQL = string.Format(QuerySQL, "VIPName", dttime1, dttime2, RepItem.TCLSVIPC, sname + " " + sid);
                    break;
                case RPT_FLag.RPT_Return:// 退菜统计
                    // The {0} is left open here and filled after the switch with the chosen
                    // period. Dates and search boxes do not apply.
                    QuerySQL = "SELECT a.*,b.SalName,b.quty,b.pric,b.cash FROM RPT_Return a,RPT_ReturnBase b WHERE b.RPTNo=a.RPTNo {0} ORDER BY a.MacSN,a.RPTNo,b.BaseNo";
                    break;
                case RPT_FLag.RPT_Sales:// 销售明细
                    QuerySQL = "SELECT a.*,b.SalName,b.quty,b.pric,b.cash,b.info FROM RPT_Sales a,RPT_SalesBase b WHERE b.RPTNo=a.RPTNo {0} and b.SalClas<>275 and b.SalClas<>276 ORDER BY a.MacSN,a.RPTNo,b.BaseNo";
                    break;
            }
            if (QuerySQL == "")
            {
                return;
            }
            // Only these two detail queries still hold a {0}. The rest were already formatted
            // inside the switch.
            if (RPTFlag == RPT_FLag.RPT_Return || RPTFlag == RPT_FLag.RPT_Sales)
            {
                QuerySQL = string.Format(QuerySQL, "AND RPTTime='" + SqlEscape(cbbTime.Text) + "'");
            }
            // The base refresh runs whatever QuerySQL now holds.
            base.ExecItemRefresh();
        }
        protected override void ExecItemTAG2()
        {
            // The dialog is modal. The last argument 2 is passed through unchanged.
            frmPubDownloadAll frm = new frmPubDownloadAll(this.Text, CurrentTool, formCode, 2);
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                // After a successful download the periods are reloaded before the refresh, so new
                // report times can be chosen.
                RefreshTimeList();
                ExecItemRefresh();
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
