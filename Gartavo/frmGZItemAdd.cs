using System.Collections.Generic;
using Gartavo.Plugin;

namespace Gartavo
{
    public partial class frmGZItemAdd : frmBaseDialog
    {
        #region --Contructors and Destructors--
        public frmGZItemAdd(string Title, string CurrentOprt, string SysID)
        {
            this.components = null;
            this.isLoading = false;
            // Map starts empty for each dialog instance, so entries never carry over between
            // dialogs.
            this.itemMap = new Dictionary<string, TIDAndName>();
            this.Title = Title;
            this.CurrentOprt = CurrentOprt;
            this.SysID = SysID;
            this.InitializeComponent();
        }

        /// <summary>
        /// InfaceGartavo.Startup runs once per type, before any frmGZItemAdd is created.
        /// </summary>
        static frmGZItemAdd()
        {
            InfaceGartavo.Startup();
        }
        #endregion

    }
}
