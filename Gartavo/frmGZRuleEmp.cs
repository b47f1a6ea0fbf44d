namespace Gartavo
{
    /// <summary>
    /// 固定薪资按人员配置
    /// </summary>
    public partial class frmGZRuleEmp : frmBaseMDIChildGrid
    {
        #region --Contructors and Destructors-
        /// <summary>
        /// Fixed salary assignment by employee; components is cleared before InitializeComponent
        /// builds the grid form.
        /// </summary>
        public frmGZRuleEmp()
        {
            this.components = null;
          
            this.InitializeComponent();
        }

        /// <summary>
        /// InfaceGartavo.Startup runs once per type, before the first instance of this screen.
        /// </summary>
        static frmGZRuleEmp()
        {
            InfaceGartavo.Startup();
        }
        #endregion
        
    }
}
