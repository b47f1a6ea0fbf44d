namespace Gartavo
{
    public partial class frmGZRuleEmpAdd : frmBaseDialog
    {
        #region --Contructors and Destructors--
        /// <summary>
        /// Dialog for assigning a fixed salary rule to employees; Title, CurrentOprt and SysID are
        /// stored before InitializeComponent so designer-wired code can read them.
        /// </summary>
        public frmGZRuleEmpAdd(string Title, string CurrentOprt, string SysID)
        {
            this.components = null;
            this.Title = Title;
            this.CurrentOprt = CurrentOprt;
            this.SysID = SysID;
            InitializeComponent();
        }

        /// <summary>
        /// Static constructor runs InfaceGartavo.Startup once, before the first instance of this
        /// form is created.
        /// </summary>
        static frmGZRuleEmpAdd()
        {
            InfaceGartavo.Startup();
        }
        #endregion
    }
}
