namespace Gartavo
{
    public partial class frmGZRuleDepartAdd : frmBaseDialog
    {
        #region --Contructors and Destructors--
        /// <summary>
        /// Department rule dialog; Title, CurrentOprt and SysID are set before InitializeComponent
        /// so designer code can use them.
        /// </summary>
        public frmGZRuleDepartAdd(string Title, string CurrentOprt, string SysID)
        {
            this.components = null;
            this.Title = Title;
            this.CurrentOprt = CurrentOprt;
            this.SysID = SysID;
            this.InitializeComponent();
        }

        /// <summary>
        /// Static constructor; InfaceGartavo.Startup runs once before the first dialog instance.
        /// </summary>
        static frmGZRuleDepartAdd()
        {
            InfaceGartavo.Startup();
        }
        #endregion
    }
}
