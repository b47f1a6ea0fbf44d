/*
 * Shows the cashier report. It sets the report keys, the RPT_Cash flag and IgnoreQuty, then hands
 * off to frmReportBase, which fills the period list from RPT_Cash and shows sales rows counted and
 * totalled per cashier name.
 */
namespace Gartavo
{
    public class frmReportCashier : frmReportBase
    {
        private System.ComponentModel.IContainer components;
        public frmReportCashier()
        {

            InitializeComponent();
        }
        /// <summary>
        /// Sets the cashier report's keys and flag before base.InitForm, which reads them;
        /// IgnoreQuty keeps the count column from getting the decimal format.
        /// </summary>
        protected override void InitForm()
        {
            formCode = "ReportCashier";
            base.ReportFile = "ReportCashier";
            base.QuerySQL = "";
            RPTFlag = RPT_FLag.RPT_Cash;
            IgnoreQuty = true;
            // True makes frmReportBase.InitForm run its own base setup before it sets the dates
            // and formats.
            IsInitBaseForm = true;
            base.InitForm();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportCashier));
            ((System.ComponentModel.ISupportInitialize)(this.dispView)).BeginInit();
            this.pnlDisp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ilTreeState
            // 
            this.ilTreeState.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTreeState.ImageStream")));
            this.ilTreeState.Images.SetKeyName(0, "T1.bmp");
            this.ilTreeState.Images.SetKeyName(1, "T2.bmp");
            this.ilTreeState.Images.SetKeyName(2, "T3.bmp");
            // 
            // frmReportCashier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(552, 326);
            this.Name = "frmReportCashier";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pnlDisp, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dispView)).EndInit();
            this.pnlDisp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
