namespace Gartavo
{
    /// <summary>
    /// 固定薪资按部门配置
    /// </summary>
    public partial class frmGZRuleDepart : frmBaseMDIChildGrid
    {
        #region --Contructors and Destructors--
        /// <summary>
        /// Fixed salary assignment by department; components is cleared before InitializeComponent
        /// builds the grid form.
        /// </summary>
        public frmGZRuleDepart()
        {
            this.components = null;
            this.InitializeComponent();
        }

        /// <summary>
        /// InfaceGartavo.Startup runs once per type, before the first instance of this screen.
        /// </summary>
        static frmGZRuleDepart()
        {
            InfaceGartavo.Startup();
        }
        #endregion
    }
}
