namespace Gartavo
{
    /// <summary>
    /// 固定薪资配置
    /// </summary>
    public partial class frmGZRule : frmBaseMDIChildGrid
    {
        #region --Constructors and Destructors--
        /// <summary>
        /// Fixed salary rule screen; the current rule id and name start as empty strings, so they
        /// are never null.
        /// </summary>
        public frmGZRule()
        {
            this.components = null;

            this.currentRuleId = "";
            this.currentRuleName = "";
            this.InitializeComponent();
        }

        /// <summary>
        /// Static constructor; InfaceGartavo.Startup runs once before any frmGZRule is created.
        /// </summary>
        static frmGZRule()
        {
            InfaceGartavo.Startup();
        }
        #endregion
    }
}
