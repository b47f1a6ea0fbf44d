/*
 * Builds the list of menu entries for a group of setup screens and turns a chosen entry name into
 * either a form for the caller or a modal dialog that runs right away. GetFormsList fills one
 * shared FuncObject with a root entry named "SP" and eighteen children, each captioned from the
 * "Main" resource section. The child names double as the keys that GetForm switches on, so a name
 * must match in both places for its screen to open.
 */
namespace Gartavo
{
    public class ShowForms
    {
        /// <summary>
        /// Resource section for every caption built here, including the root "mnuSP".
        /// </summary>
        private const string formCode = "Main";
        /// <summary>
        /// A single instance reused by every GetFormsList call, so each call fills this same object
        /// again.
        /// </summary>
        FuncObject FormsList = new FuncObject();

        /// <summary>
        /// The caption key is "mnu" plus the entry name, so "SPPLU" reads "mnuSPPLU" from section
        /// "Main". IsLine is passed through to FuncObject unchanged.
        /// </summary>
        private void SubAdd(string Name, byte IsLine)
        {
            FormsList.SubAdd(Name, SystemInfo.res.GetResText(formCode, "mnu" + Name, ""), IsLine);
        }
        /// <summary>
        /// Entries are added in menu order, and this order is the only thing that sets their
        /// position. The IsLine flag is 1 for SPReceiptEdit, SPVIP, SPPackages, SPCashier,
        /// SPSettlement and SPDirectPLU, and 0 for the rest.
        /// </summary>
        public FuncObject GetFormsList()
        {
            FormsList.Name = "SP";
            FormsList.Text = SystemInfo.res.GetResText(formCode, "mnu" + FormsList.Name, "");
            SubAdd("SPDEPT", 0);
            SubAdd("SPPLU", 0);
            SubAdd("SPReceiptEdit", 1);
            SubAdd("SPExternalReceiptEdit", 0);
            SubAdd("SPVIP", 1);
            SubAdd("SPSigning", 0);
            SubAdd("SPPackages", 1);
            SubAdd("SPTaste", 0);
            SubAdd("SPFoundingCustomer", 0);
            SubAdd("SPCashier", 1);
            SubAdd("SPSalesPerson", 0);
            SubAdd("SPSettlement", 1);           
            SubAdd("SPKeyboardAdd", 0);
            SubAdd("SPTaxRate", 0);
            SubAdd("SPDirectPLU", 1);
            SubAdd("SPFunctionName", 0);
            SubAdd("SPSalesWindow", 0);
            SubAdd("SPAdvertisement", 0);
            return FormsList;
        }
        /// <summary>
        /// The result means two different things. For most names it is a new, unshown form that the
        /// caller must display. For the names that call a Show helper, the dialog has already been
        /// shown and closed before this returns, and the result is null.
        /// </summary>
        public System.Windows.Forms.Form GetForm(string frmName)
        {
            System.Windows.Forms.Form form = null;
            // The switch is case-sensitive and has no default, so an unknown name also returns
            // null with nothing shown.
            switch (frmName)
            {
                case "SPDEPT":
                    form = new frmSPDEPT();
                    break;
                case "SPPLU":
                    form = new frmSPPLU();
                    break;
                case "SPReceiptEdit":
                    ShowSPReceipt();
                    break;
                case "SPCashier":
                    form = new frmSPCashier();
                    break;
                case "SPSalesPerson":
                    form = new frmSPSalesPerson();
                    break;
                case "SPFoundingCustomer":
                    form = new frmSPFoundingCustomer();
                    break;
                case "SPPackages":
                    form = new frmSPPackages();
                    break;
                case "SPTaste":
                    form = new frmSPTaste();
                    break;
                case "SPFunctionName":
                    ShowSPFunctionName();
                    break;
                case "SPSalesWindow":
                    ShowSPSalesWindow();
                    break;
                case "SPSigning":
                    form = new frmSPSigning();
                    break;
                case "SPSettlement":
                    ShowSPSettlement();
                    break;
                case "SPDirectPLU":
                    form = new frmSPDirectPLU();
                    break;
                case "SPKeyboardAdd":
                    ShowSPKeyboardAdd();
                    break;
                case "SPExternalReceiptEdit":
                    ShowSPExternalReceiptEdit();
                    break;
                case "SPVIP":
                    form = new frmSPVIP();
                    break;
                case "SPAdvertisement":
                    ShowSPAdvertisement();
                    break;
                case "SPTaxRate":
                    ShowSPTaxRate();
                    break;
            }

            return form;
        }
        /// <summary>
        /// Each Show helper creates its dialog and blocks in ShowDialog until the user closes it.
        /// The dialog result is ignored.
        /// </summary>
        private void ShowSPSalesWindow()
        {
            frmSPSalesWindowAdd frm = new frmSPSalesWindowAdd();
            frm.ShowDialog();
        }
        private void ShowSPTaxRate()
        {
            frmSPTaxRate frm = new frmSPTaxRate();
            frm.ShowDialog();
        }

        private void ShowSPFunctionName()
        {
            frmSPFunctionName frm = new frmSPFunctionName();
            frm.ShowDialog();
        }
        private void ShowSPKeyboardAdd()
        {
            frmSPKeyboardAdd frm = new frmSPKeyboardAdd();
            frm.ShowDialog();
        }
        private void ShowSPReceipt()
        {
            frmSPReceiptEdit frm = new frmSPReceiptEdit();
            frm.ShowDialog();
        }
        private void ShowSPExternalReceiptEdit()
        {
            frmSPExternalReceiptEdit frm = new frmSPExternalReceiptEdit();
            frm.ShowDialog();
        }
        private void ShowSPSettlement()
        {
            frmSPSettlement frm = new frmSPSettlement();
            frm.ShowDialog();
        }
        private void ShowSPAdvertisement()
        {
            frmSPAdvertisement frm = new frmSPAdvertisement();
            frm.ShowDialog();
        }
    }
}
