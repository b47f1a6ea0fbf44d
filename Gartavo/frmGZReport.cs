namespace Gartavo
{
    /// <summary>
    /// 薪资统计报表
    /// </summary>
    public partial class frmGZReport : frmBaseMDIChildReportPrint
    {
        #region --Contructors and Destructors--
        /// <summary>
        /// Salary statistics report screen; fields are set before InitializeComponent builds the
        /// controls.
        /// </summary>
        public frmGZReport()
        {
            this.components = null;
            InitializeComponent();
        }

        /// <summary>
        /// InfaceGartavo.Startup runs once per type, before any report instance exists.
        /// </summary>
        static frmGZReport()
        {
            InfaceGartavo.Startup();
        }
        #endregion
    }
}
