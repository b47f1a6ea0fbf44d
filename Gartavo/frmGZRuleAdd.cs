using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Gartavo
{
    public partial class frmGZRuleAdd : frmBaseDialog
    {
        #region --Contructors and Destructors--
        public frmGZRuleAdd(string Title, string CurrentOprt, string SysID)
        {
            this.components = null;
            this.isLoading = false;
            this.formulaTokens = new List<object>();
            // Matches text that starts with a digit or ends with a dot, e.g. "3" or "12.".
            this.numberEdgeRegex = new Regex(@"^\d|\.$");
            // Whole-string number: digits with an optional single dot, e.g. "12", "12." or "12.5";
            // ".5" does not match.
            this.numberRegex = new Regex(@"^\d+(\.)?\d*$");
            // Matches one arithmetic operator or parenthesis: + - * / ( ).
            this.operatorRegex = new Regex(@"[\+\-\*/\(\)]{1}");
            this.Title = Title;
            this.CurrentOprt = CurrentOprt;
            this.SysID = SysID;
            this.InitializeComponent();
        }

        static frmGZRuleAdd()
        {
            InfaceGartavo.Startup();
        }
        #endregion

        #region --Other Events--
        /// <summary>
        /// Shared handler for formula controls; every change rebuilds the formula.
        /// </summary>
        private void formulaControl_Changed(object sender, EventArgs e)
        {
            this.UpdateFormula();
        }
        #endregion
    }
}
