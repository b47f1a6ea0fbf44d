namespace Gartavo
{
    /// <summary>
    /// 薪资项目配置
    /// </summary>
    public partial class frmGZItem : frmBaseMDIChildGrid
    {

        #region --Contructors and Destructors--
        /// <summary>
        /// Salary item configuration screen; components is cleared before InitializeComponent
        /// creates the designer controls.
        /// </summary>
        public frmGZItem()
        {
            this.components = null;
            InitializeComponent();   
        }

        /// <summary>
        /// Runs InfaceGartavo.Startup once, ahead of the first frmGZItem instance.
        /// </summary>
        static frmGZItem()
        {
            InfaceGartavo.Startup();
        }
        #endregion
    }
}
